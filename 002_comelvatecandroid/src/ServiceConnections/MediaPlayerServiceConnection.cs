/*
 * Handles binding to MediaPlayerService. On connection, the binder is stored in the static
 * QUALENIAApplication.binder and isBound is set. The service's status, playing, buffering and
 * seeking events are forwarded to the matching handlers on the application. A status change also
 * publishes InvalidateMenuItems on the hub. Disconnection or a dead binding cancels all of the
 * app's notifications and clears isBound.
 */
using System;
using Android.Content;
using Android.Media.Session;
using Android.OS;
using com.elvatec.android.Models;
using Java.Lang;
using Java.Security;
using PubSub;
using com.elvatec.android.Services;

namespace com.elvatec.android.ServiceConnections
{

    class MediaPlayerServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private QUALENIAApplication instance;
        protected PubSub.Hub hub = Utils.hub;
        public MediaPlayerServiceConnection(QUALENIAApplication application)
        {
            this.instance = application;
        }

        public void OnBindingDied(ComponentName name)
        {
            // A dead binding is handled exactly like a disconnect.
            OnServiceDisconnected(name);
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // Any other binder type is ignored, which leaves isBound and the static binder
            // unchanged.
            if (service is MediaPlayerServiceBinder)
            {
                var serviceBinder = (MediaPlayerServiceBinder)service;
                QUALENIAApplication.binder = serviceBinder;

                instance.isBound = true;
                // CoverReloaded gets an empty handler, so nothing is done on that event.
                serviceBinder.GetMediaPlayerService().CoverReloaded += delegate (object sender, EventArgs e)
                {
                };

                // The application handler runs before the menu invalidation is published.
                serviceBinder.GetMediaPlayerService().StatusChanged += delegate (object sender, EventArgs e)
                {
                    instance.StatusChangeExecuteBase(sender, e);
                    System.Console.WriteLine("invalidate items");
                    hub.Publish<InvalidateMenuItems>(null);
                };
                serviceBinder.GetMediaPlayerService().Playing += delegate (object sender, EventArgs e)
                {
                    instance.PlayingExecuteBase(sender, e);
                };

                serviceBinder.GetMediaPlayerService().Buffering += delegate (object sender, EventArgs e)
                {
                    instance.BufferingExecuteBase(sender, e);
                };
                serviceBinder.GetMediaPlayerService().Seeking += delegate (object sender, EventArgs e)
                {
                    instance.SeekingExecuteBase(sender, e);
                };
            }

        }



        public void OnServiceDisconnected(ComponentName name)
        {

            Console.WriteLine("DISCONNECTED********************");
            // This removes every notification posted by the app, not only the player's.
            AndroidX.Core.App.NotificationManagerCompat.From(QUALENIAApplication._context).CancelAll();
            instance.isBound = false;
        }
    }
}
