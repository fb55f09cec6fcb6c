using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using com.elvatec.android.Dto;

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

        public MediaPlayer mediaPlayer;
        NativeAppRequestItemInfo loadedItem;
        bool prepared;
        Handler handler;
        Action tick;

        public event StatusChangedEventHandler StatusChanged;
        public event CoverReloadedEventHandler CoverReloaded;
        public event PlayingEventHandler Playing;
        public event BufferingEventHandler Buffering;

        public int Position => prepared ? mediaPlayer.CurrentPosition : 0;

        public int Duration => prepared ? mediaPlayer.Duration : 0;

        public override void OnCreate()
        {
            base.OnCreate();
            handler = new Handler(Looper.MainLooper);
            tick = Tick;
        }

        public override IBinder OnBind(Intent intent)
        {
            return new MediaPlayerServiceBinder(this);
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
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
            if (prepared && item == loadedItem)
            {
                mediaPlayer.Start();
                OnStatusChanged();
                return Task.CompletedTask;
            }
            if (mediaPlayer == null)
            {
                mediaPlayer = new MediaPlayer();
                mediaPlayer.Prepared += (s, e) =>
                {
                    prepared = true;
                    if (loadedItem.Media_StartSeekTo > 0)
                    {
                        mediaPlayer.SeekTo(loadedItem.Media_StartSeekTo);
                    }
                    mediaPlayer.Start();
                    OnStatusChanged();
                };
                mediaPlayer.Completion += (s, e) => OnStatusChanged();
            }
            mediaPlayer.Reset();
            prepared = false;
            loadedItem = item;
            mediaPlayer.SetDataSource(ApplicationContext, Android.Net.Uri.Parse(SourceOf(item)));
            CoverReloaded?.Invoke(this, EventArgs.Empty);
            Buffering?.Invoke(this, EventArgs.Empty);
            mediaPlayer.PrepareAsync();
            return Task.CompletedTask;
        }

        public void Pause(bool notify)
        {
            if (prepared && mediaPlayer.IsPlaying)
            {
                mediaPlayer.Pause();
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
                Playing?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void OnDestroy()
        {
            mediaPlayer?.Release();
            mediaPlayer = null;
            prepared = false;
            base.OnDestroy();
        }

        static string SourceOf(NativeAppRequestItemInfo item)
        {
            if (item.DownloadInfo?.Download_Status == 8 && !string.IsNullOrEmpty(item.DownloadInfo.Download_SavedLocation))
            {
                return item.DownloadInfo.Download_SavedLocation;
            }
            return string.IsNullOrEmpty(item.AzurePath) ? "http://view.vzaar.com/" + item.VzaarId + "/download" : item.AzurePath;
        }

        void OnStatusChanged()
        {
            StatusChanged?.Invoke(this, EventArgs.Empty);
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
                handler.PostDelayed(tick, 1000);
            }
        }
    }
}
