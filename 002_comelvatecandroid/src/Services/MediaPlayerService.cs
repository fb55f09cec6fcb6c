/*
 * Android service that plays one item at a time through a single MediaPlayer and reports progress
 * to bound clients through events. Commands arrive through start intents carrying the four
 * actions, through the binder from OnBind, and through playRequest messages on Utils.hub, which
 * set QUALENIAApplication.Media_mItem before calling Play. The prepared flag and loadedItem are
 * the shared state the methods check. Starting, pausing with notify and stopping run
 * OnStatusChanged, which raises StatusChanged, refreshes or cancels the notification and drives a
 * one-second Tick loop. Pause, Stop and completion write the playback position to SQLite for the
 * current user.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using AndroidX.Core.App;
using com.elvatec.android.Dto;
using com.elvatec.android.Models;
using com.elvatec.android.Receivers;

namespace com.elvatec.android.Services
{
    [Service(Exported = false)]
    [IntentFilter(new[] { ActionPlay, ActionPause, ActionStop, ActionTogglePlayback })]
    public class MediaPlayerService : Service
    {
        public const string ActionPlay = "com.xamarin.action.PLAY";
        public const string ActionPause = "com.xamarin.action.PAUSE";
        public const string ActionStop = "com.xamarin.action.STOP";
        public const string ActionTogglePlayback = "com.xamarin.action.TOGGLEPLAYBACK";

        // Created lazily by the first Play that loads an item, and released and nulled in
        // OnDestroy.
        public MediaPlayer mediaPlayer;
        NativeAppRequestItemInfo loadedItem;
        // True only from the Prepared event until the next Reset or OnDestroy. Position, Duration,
        // Pause, Seek and Tick check it before touching the player, so an item that is still
        // preparing reads as position 0.
        bool prepared;
        Handler handler;
        // Holds one delegate instance for Tick, so RemoveCallbacks is given the same callback that
        // PostDelayed queued.
        Action tick;
        BroadcastReceiver noisyReceiver;
        BroadcastReceiver connectivityReceiver;
        const int NotificationId = 35;

        public event StatusChangedEventHandler StatusChanged;
        public event CoverReloadedEventHandler CoverReloaded;
        public event PlayingEventHandler Playing;
        public event BufferingEventHandler Buffering;
        public event SeekEventHandler Seeking;

        public int Position => prepared ? mediaPlayer.CurrentPosition : 0;

        public int Duration => prepared ? mediaPlayer.Duration : 0;

        public override void OnCreate()
        {
            base.OnCreate();
            handler = new Handler(Looper.MainLooper);
            tick = Tick;
            RegisterReceiver(noisyReceiver = new RemoteControlBroadcastReceiver(), new IntentFilter(AudioManager.ActionAudioBecomingNoisy));
            RegisterReceiver(connectivityReceiver = new ConnectivityReceiver(), new IntentFilter(ConnectivityManager.ConnectivityAction));
            // Subscribed with this as the key, so OnDestroy can remove the same subscription.
            Utils.hub.Subscribe<playRequest>(this, r =>
            {
                QUALENIAApplication.Media_mItem = r.mItem;
                Play();
            });
        }

        public override IBinder OnBind(Intent intent)
        {
            return new MediaPlayerServiceBinder(this);
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // A sticky service that the system restarts gets a null intent, and the
            // null-conditional then matches no case.
            switch (intent?.Action)
            {
                case ActionPlay:
                    Play();
                    break;
                case ActionPause:
                    Pause(true);
                    break;
                case ActionStop:
                    Stop();
                    break;
                case ActionTogglePlayback:
                    // An item still preparing counts as not playing here, so Play is called.
                    if (prepared && mediaPlayer.IsPlaying)
                    {
                        Pause(true);
                    }
                    else
                    {
                        Play();
                    }
                    break;
            }
            return StartCommandResult.Sticky;
        }

        public Task Play()
        {
            var item = QUALENIAApplication.Media_mItem;
            if (item == null)
            {
                return Task.CompletedTask;
            }
            // The same item is already prepared, as after a pause, so playback resumes in place
            // instead of reloading.
            if (prepared && item == loadedItem)
            {
                mediaPlayer.Start();
                OnStatusChanged();
                return Task.CompletedTask;
            }
            // Handlers are attached only when the player is created, so each player instance gets
            // one Prepared and one Completion handler.
            if (mediaPlayer == null)
            {
                mediaPlayer = new MediaPlayer();
                mediaPlayer.Prepared += (s, e) =>
                {
                    prepared = true;
                    // A saved position above zero raises Seeking before playback starts. The
                    // service itself does not seek here.
                    if (loadedItem.Media_StartSeekTo > 0)
                    {
                        Seeking?.Invoke(this, EventArgs.Empty);
                    }
                    mediaPlayer.Start();
                    OnStatusChanged();
                };
                mediaPlayer.Completion += (s, e) =>
                {
                    // Reaching the end stores 0, so the next load of this item raises no Seeking
                    // event.
                    SavePosition(0);
                    OnStatusChanged();
                };
            }
            // Reset returns the player to the idle state that SetDataSource requires. Clearing
            // prepared keeps Position, Duration, Pause and Seek off the player until Prepared
            // fires.
            mediaPlayer.Reset();
            prepared = false;
            loadedItem = item;
            mediaPlayer.SetDataSource(ApplicationContext, Android.Net.Uri.Parse(SourceOf(item)));
            CoverReloaded?.Invoke(this, EventArgs.Empty);
            Buffering?.Invoke(this, EventArgs.Empty);
            // Preparation finishes later, on the Prepared event. The returned task is already
            // complete and does not wait for it.
            mediaPlayer.PrepareAsync();
            return Task.CompletedTask;
        }

        public void Pause(bool notify)
        {
            if (prepared && mediaPlayer.IsPlaying)
            {
                mediaPlayer.Pause();
                SavePosition(mediaPlayer.CurrentPosition);
                // With notify false, listeners and the notification are not updated, but the Tick
                // loop still ends because Tick checks IsPlaying.
                if (notify)
                {
                    OnStatusChanged();
                }
            }
        }

        public Task Stop()
        {
            if (mediaPlayer != null)
            {
                if (prepared)
                {
                    mediaPlayer.Stop();
                    // Saved before loadedItem is cleared below, because SavePosition reads
                    // loadedItem.
                    SavePosition(mediaPlayer.CurrentPosition);
                }
                mediaPlayer.Reset();
                prepared = false;
                loadedItem = null;
                OnStatusChanged();
            }
            return Task.CompletedTask;
        }

        public void Seek(int position)
        {
            if (prepared)
            {
                mediaPlayer.SeekTo(position);
                // Raises Playing so listeners pick up the new position at once rather than at the
                // next tick.
                Playing?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void OnDestroy()
        {
            Utils.hub.Unsubscribe<playRequest>(this);
            UnregisterReceiver(noisyReceiver);
            UnregisterReceiver(connectivityReceiver);
            mediaPlayer?.Release();
            mediaPlayer = null;
            prepared = false;
            base.OnDestroy();
        }

        static string SourceOf(NativeAppRequestItemInfo item)
        {
            return item.DownloadInfo.Download_SavedLocation;
        }

        void SavePosition(int position)
        {
            // Keyed by the current user's id and the item's StockId, using 0 when StockId is null.
            // Media_StartSeekTo is updated too, so reloading the same item raises Seeking for this
            // position.
            MasterClass._sqlLite.DB_UpdateMediaFile_CurrentPosition(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, loadedItem.StockId.GetValueOrDefault(), position);
            loadedItem.Media_StartSeekTo = position;
        }

        void OnStatusChanged()
        {
            StatusChanged?.Invoke(this, EventArgs.Empty);
            var manager = NotificationManagerCompat.From(this);
            if (loadedItem == null)
            {
                manager.Cancel(NotificationId);
            }
            else
            {
                // Tapping the notification sends ActionTogglePlayback back to this service through
                // OnStartCommand.
                var toggle = PendingIntent.GetService(this, 0, new Intent(this, typeof(MediaPlayerService)).SetAction(ActionTogglePlayback), PendingIntentFlags.Immutable);
                // Times use minutes:seconds; for example, Position 65000 ms and Duration 200000 ms
                // give "Playing 1:05 / 3:20". The notification is ongoing only while playing.
                manager.Notify(NotificationId, new NotificationCompat.Builder(this, MasterClass._settingsHandler.mediaplayer_CHANNEL)
                    .SetContentTitle(loadedItem.Title)
                    .SetContentText((mediaPlayer.IsPlaying ? "Playing " : "Paused ") + TimeSpan.FromMilliseconds(Position).ToString(@"m\:ss") + " / " + TimeSpan.FromMilliseconds(Duration).ToString(@"m\:ss"))
                    .SetSmallIcon(Resource.Drawable.img_icon)
                    .SetOngoing(mediaPlayer.IsPlaying)
                    .SetContentIntent(toggle)
                    .Build());
            }
            // Removing any queued tick first keeps at most one Tick chain alive, and a new one is
            // posted only while playing.
            handler.RemoveCallbacks(tick);
            if (prepared && mediaPlayer.IsPlaying)
            {
                handler.PostDelayed(tick, 1000);
            }
        }

        void Tick()
        {
            if (prepared && mediaPlayer.IsPlaying)
            {
                Playing?.Invoke(this, EventArgs.Empty);
                // Re-posts itself every 1000 ms, and the chain ends on its own once playback
                // stops.
                handler.PostDelayed(tick, 1000);
            }
        }
    }
}
