/*
 * Firebase messaging entry point. A refreshed token is stored in the notify settings and announced
 * on the hub. Topic registration then runs on a background task and publishes again on success. An
 * incoming data message must carry the keys id, message, type and typeId. It is shown as a
 * notification, counted as unviewed and published on the hub as a Message. Any missing key or
 * non-numeric id stops processing before the count and publish steps, and is only logged.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Android.Media;
using Android.Util;
using Firebase.Messaging;
using PubSub;
using System.Diagnostics;
using com.elvatec.android.Activities;
using Android.Text.Format;
using com.elvatec.android.Models;

namespace com.elvatec.android.Services
{
    [Service(Exported = true)]
    [IntentFilter(actions: new string[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class ELVATECFirebaseMessagingService : FirebaseMessagingService
    {
        protected PubSub.Hub hub = Utils.hub;

        public class Message
        {
            public Dictionary<string, string> Values { get; set; }
        }
        // This is static, so the count grows across messages for the life of the process and
        // becomes the notification's badge number. News-feed types do not increase it.
        static int _notificationCount = 0;
        const string TAG = "ELVATECFirebaseMessagingService";

        //Token gets refreshed by this method.
        public override void OnNewToken(string p0)
        {
            base.OnNewToken(p0);
            string refreshedToken = p0;

            Log.Debug(TAG, "Refreshed token received");
            MasterClass._settingsHandler.NotifySettings.RegistrationId = refreshedToken;
            try
            {
                // The null payload acts only as a signal that the notify settings have changed.
                hub.Publish<NotifySettings>(null);
            }
            catch { }
            
            SendRegistrationToServer(refreshedToken);

        }
        void SendRegistrationToServer(string token)
        {

            // Registration runs off the callback thread. Its failures are logged and do not reach
            // the caller.
            Task.Run(async () =>
            {
                try
                {
                    await MasterClass._settingsHandler.RegisterForSelectedTopics();
                    hub.Publish<NotifySettings>(null);
                    Console.WriteLine("GcmService OnRegistered");
                }
                catch(Exception ex) { Log.Debug("OnTokenRefresh", ex.ToString()); }
            });
        }
        public override void OnMessageReceived(RemoteMessage message)
        {
            Log.Debug(TAG, "From: " + message.From);
            // Pass the message to PubSub so the front end can display it.
            try
            {
                Dictionary<string, string> values = new Dictionary<string, string>();

                foreach (var aData in message.Data)
                {
                    Log.Debug(aData.Key, aData.Value);
                    values.Add(aData.Key, aData.Value);
                }
                // Convert.ToInt32 throws on non-numeric id or typeId, and the indexer throws on a
                // missing key. Either way the catch below runs, and AddUnviewedMessage and Publish
                // are skipped.
                CreateNotification(this.ApplicationContext, Convert.ToInt32(values["id"]), values["message"].ToString(),values["type"],Convert.ToInt32( values["typeId"]));
                MasterClass._settingsHandler.AddUnviewedMessage();
                hub.Publish(new Message() { Values = values });
            }
            catch (Exception ex)
            {
                Log.Debug("OnMessageReceived", ex.Message);
            }
        }

        void CreateNotification(Context context   ,int id
           , string message
            ,string type
            , int typeId)


        {
            try
            {
                // News-feed messages are stored per user in SQLite instead of being counted. Types
                // that do not contain "type:news-feed" increase the badge count.
                if (!type.Contains("type:news-feed"))
                {
                    _notificationCount++;

                }
                else
                {
                    try
                    {
                        // A failure to store the message is logged, and the notification is still
                        // shown.
                        MasterClass._sqlLite.DB_InsertNewsFeedNotificationForUser(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, type, typeId);
                    }
                    catch (System.Exception ex)
                    {
                        Android.Util.Log.Debug("DEBUG", ex.ToString());
                        
                    }
                }


                using (NotificationManager notificationManager = this.GetSystemService(Context.NotificationService) as NotificationManager)
                {
                    // Tapping the notification opens the activity currently in front, or
                    // LoginActivity when there is none. The type and typeId extras tell that
                    // activity what to open.
                    Intent i = new Intent(this, SwipeBaseActivity.CurrentActivity?.Class ?? Java.Lang.Class.FromType(typeof(LoginActivity)));

                    // SingleTop with ClearTop reuses an existing instance of the target activity
                    // instead of stacking a new one.
                    i.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                    i.PutExtra("type", type);
                    i.PutExtra("typeId", typeId);

                    i.SetAction("android.intent.action.MAIN");
                    i.AddCategory("android.intent.category.LAUNCHER");

                    const int requestCode = 0;
                    // Intents that differ only in extras match, so with request code 0 and the
                    // same target activity every notification shares one PendingIntent.
                    // UpdateCurrent replaces its extras with those of the latest message.
                    // Immutable is required on recent Android versions.
                    var pendingIntent = PendingIntent.GetActivity(context, requestCode, i, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);

                    var builder = new AndroidX.Core.App.NotificationCompat.Builder(this, MasterClass._settingsHandler.message_CHANNEL)
                          .SetAutoCancel(true) // dismiss the notification from the notification area when the user clicks on it
                          .SetContentIntent(pendingIntent)
                          .SetContentTitle("Example Network") // Set the title
                          .SetOngoing(false)
                          .SetNumber(_notificationCount)
                          .SetSmallIcon(Resource.Drawable.qualenia_logoicon_outline)
                          .SetContentText(message) // the message to display.
                          .SetAutoCancel(true);
                    // Only the title differs for the CN region.
                    if (Utils.REGION == "CN")
                    {
                        builder = builder.SetContentTitle("示例网络");
                    }
                    try
                    {
                        // On Android O and later a notification needs a channel, so the message
                        // channel id is set again here.
                        if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
                        {
                            builder.SetChannelId(MasterClass._settingsHandler.message_CHANNEL);
                        }
                    }
                    catch (Exception) { }
                    builder.Build();

                    NotificationManagerCompat notificationManagerCompat = NotificationManagerCompat.From(this);
                    // The id comes from the message, so a message with the same id replaces the
                    // notification already shown instead of adding one.
                    notificationManagerCompat.Notify(id, builder.Build());
                }
            }
            catch (Exception) { }
        }
        
    }
}
