/*
 * Binder returned by the media player service. It hands bound clients in the same process the
 * service instance itself. MediaPlayerServiceConnection checks for this type and stores it for
 * app-wide access.
 */
using Android.App;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Content;
using PubSub;
using Android.Graphics;
using Android.Content.Res;
using Java.Util;
using Android.Util;
using Android.Widget;
using Android.Opengl;
using com.elvatec.android.Data.SQL_Lite;
using Java.IO;
using Java.Security;
using com.elvatec.android.Models;
using com.elvatec.android.Messages;

namespace com.elvatec.android.Services
{
    public class MediaPlayerServiceBinder : Binder
    {
        private MediaPlayerService service;
        public MediaPlayerServiceBinder(MediaPlayerService service)
        {
            this.service = service;
        }
        /// <summary>
        /// The reference returned here is the one passed to the constructor.
        /// </summary>
        public MediaPlayerService GetMediaPlayerService()
        {
            return service;
        }
    }
}
