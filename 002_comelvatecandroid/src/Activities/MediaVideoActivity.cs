/*
 * Plays one video full screen and remembers where the viewer stopped. OnCreate stops the app's
 * media player service and decodes the item from the item extra. It then picks a source: a signed
 * adaptive stream built from VzaarId, the item's AzurePath for locator or manifest ids, or a
 * downloaded file when the local store has one. Once the view is prepared, playback resumes from
 * the position stored in SQLite for the current user and StockId. Back and state saving write the
 * position, and completion resets it to zero. A Wi-Fi lock and the keep-screen-on flag are taken
 * at creation.
 */
using com.elvatec.android.Dto;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Media;
using Android.Net.Wifi;
using Android.OS;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace com.elvatec.android.Activities
{
    /// <summary>
    /// Locale, screen size and orientation changes are declared as handled, so Android calls
    /// OnConfigurationChanged instead of recreating the activity and restarting the video.
    /// </summary>
    [Activity(Label = "MediaVideoActivity", Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.ScreenSize | ConfigChanges.Orientation, LaunchMode = LaunchMode.SingleTask)]
    public class MediaVideoActivity : Activity, MediaPlayer.IOnCompletionListener
    {
        WifiManager.WifiLock wifiLock;
        WifiManager wifiManager;

        /// <summary>
        /// Static, so the view and the item are shared by every instance of this activity;
        /// OnBackPressed sets the view to null.
        /// </summary>
        private static VideoView _vidView;
        /// <summary>
        /// Last known playback position in milliseconds, carried through the saved-state bundle
        /// under the key Position.
        /// </summary>
        private int _currentPosition;

        private static NativeAppRequestItemInfo _mItem;

        private ProgressBar pdBuff;
        private bool _isBuffering;

        Android.Content.Res.Orientation lastOrientation;
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            System.Console.WriteLine("video OnConfigurationChanged");
            base.OnConfigurationChanged(newConfig);

            if (lastOrientation != newConfig.Orientation)
            {
                lastOrientation = newConfig.Orientation;
            }
        }

        /// <summary>
        /// Writes a positive position to SQLite and to the field before the system may destroy the
        /// activity, then pauses. A position of 0 leaves the stored value alone, but the bundle
        /// still gets the field's earlier value.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            if (_vidView !=null && _vidView.CurrentPosition > 0)
            {
                MasterClass._sqlLite.DB_UpdateMediaFile_CurrentPosition(
                MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId,
                _mItem.StockId.GetValueOrDefault(), _vidView.CurrentPosition);

                try
                {
                    _currentPosition = _vidView.CurrentPosition;
                    Console.WriteLine("current:" + _currentPosition.ToString());
                }
                catch
                {
                }
            }
                outState.PutInt("Position", _currentPosition);
            _vidView.Pause();

        }
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            // Seeks straight to the bundled position; _player_Prepared later seeks again to the
            // value read from SQLite.
            _currentPosition = savedInstanceState.GetInt("Position");
            _vidView.SeekTo(_currentPosition);
            Console.WriteLine("current after:" + _currentPosition.ToString());

        }
        /// <summary>
        /// Runs its cleanup on a thread-pool task. Each step has its own try, so a failure stopping
        /// playback or resetting the player does not stop the stored position going back to 0, the
        /// Wi-Fi lock being released or the activity finishing.
        /// </summary>
        public async void OnCompletion(MediaPlayer mp)
        {
            //resetting mediaplayer instance to evade problems
            await Task.Run(() =>
            {

                try
                {
                    _vidView.StopPlayback();
                }
                catch
                {
                }

                try
                {
                    MasterClass._sqlLite.DB_UpdateMediaFile_CurrentPosition(
                                MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId,
                                _mItem.StockId.GetValueOrDefault(), 0);
                }
                catch
                {

                }
                try
                {
                    mp.Reset();

                }
                catch
                {

                }

                ReleaseWifiLock();
                Finish();
            });


        }
        protected override void OnResume()
        {
            base.OnResume();
        }
        protected override void OnPause()
        {

            if (_vidView != null)
            {

                // Only the field is updated here; the database copy is written by
                // OnSaveInstanceState and OnBackPressed.
                _currentPosition = _vidView.CurrentPosition;
            }

            base.OnPause();

        }

        /// <summary>
        /// Fires once the source is ready. The stored position replaces any bundled one, and a
        /// stored 0 seeks to 1 ms instead. Playback then starts and the buffering spinner hides.
        /// </summary>
        void _player_Prepared(object sender, EventArgs e)
        {
            _currentPosition = MasterClass._sqlLite.DB_Get_MediaFileCurrentPosition(
                MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId,
                _mItem.StockId.GetValueOrDefault());

            Console.WriteLine("PREPARED " + _currentPosition.ToString());
            hideBuffering();
            _vidView.SeekTo(_currentPosition == 0 ? 1 : _currentPosition);
            _vidView.Start();
            _vidView.SetZOrderOnTop(true);

        }

        /// <summary>
        /// Saves a positive position, stops playback and clears the shared view before leaving; any
        /// error in these steps is swallowed so the activity still finishes.
        /// </summary>
        public override void OnBackPressed()
        {

            try
            {
                //if position > 0
                // save current position of the media player
                if (_vidView.CurrentPosition > 0)
                {
                    MasterClass._sqlLite.DB_UpdateMediaFile_CurrentPosition(
                    MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId,
                    _mItem.StockId.GetValueOrDefault(), _vidView.CurrentPosition);
                }

                _vidView.StopPlayback();
                _vidView = null;
                wifiLock.Release();
            }
            catch
            {
            }

            Finish();
            base.OnBackPressed();
        }

        /// <summary>
        /// Declared async void, so the rest of setup, SetContentView included, runs only after the
        /// media service stop completes; a failure in that stop is ignored.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            Utils.Log("OnCreate " + this.ToString());
            try
            {
                await QUALENIAApplication.binder.GetMediaPlayerService().Stop();
            }
            catch
            {
            }
            SetContentView(Resource.Layout.activity_mediavideo);

            pdBuff = FindViewById<ProgressBar>(Resource.Id.pdBuff);
            // Keeps the display on during playback without taking a separate wake lock.
            Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);

            wifiManager = (WifiManager)GetSystemService(WifiService);
            try
            {
                AquireWifiLock();
            }
            catch
            {

            }

            // The item extra must hold JSON for a NativeAppRequestItemInfo; its StockId keys every
            // stored position and download lookup, and a missing id counts as 0.
            _mItem = JsonConvert.DeserializeObject<NativeAppRequestItemInfo>(Intent.GetStringExtra("item"));

            _vidView = FindViewById<VideoView>(Resource.Id.myVv);
            showBuffering();


            var mediaID = _mItem.VzaarId;
            // An id such as abc-vod-123 is lower-cased and split on -vod-, and the part after the
            // marker is kept, here 123.
            if (mediaID.ToLower().IndexOf("-vod-") >= 0)
            {
                var pts = mediaID.ToLower().Split(new string[] { "-vod-" }, StringSplitOptions.RemoveEmptyEntries);
                mediaID = pts[1];

            }

            // The stream address uses the trimmed id, but the token is signed over the full
            // original VzaarId.
            var pth = "http://view.vzaar.com/" + mediaID + "/adaptive.m3u8?uss_token=" + EncodeSignedKey(_mItem.VzaarId);
            // Ids containing locator or manifest use the item's AzurePath instead of the adaptive
            // stream.
            if (mediaID.ToLower().Contains("locator") || mediaID.ToLower().Contains("manifest"))
            {
                pth = _mItem.AzurePath;

            }

            try
            {
                // A download record overrides both remote choices with its saved location; if the
                // lookup throws, the remote path is kept.
                _mItem.DownloadInfo = MasterClass._sqlLite.DB_Download_GetSingle(_mItem.StockId.GetValueOrDefault());

                if (_mItem.DownloadInfo != null)
                {
                    Console.WriteLine("not null.. play local from saved location");
                    pth = _mItem.DownloadInfo.Download_SavedLocation;
                }
            }
            catch
            {
            }

            var uri = Android.Net.Uri.Parse(pth);

            var headers = new System.Collections.Generic.Dictionary<string, string>();
            // A bearer= query value becomes an Authorization header: for ?a=1&bearer=xyz the token
            // is xyz, taken as the text after the first = up to any later =.
            if (pth.ToLower().Contains("bearer="))
            {
                var token = uri.Query.Split("&").FirstOrDefault(a => a.ToLower().Contains("bearer=")).Split("=")[1];
                headers.Add("Authorization", "Bearer " + token);
            }

            _vidView.SetVideoURI(uri, headers);
            _vidView.SetZOrderOnTop(true);

            // Attaches playback controls anchored to the video view; this activity receives the
            // completion callback.
            MediaController mc = new MediaController(this);
            mc.Show();

            _vidView.SetOnCompletionListener(this);
            mc.SetAnchorView(_vidView);
            mc.SetMediaPlayer(_vidView);
            _vidView.SetMediaController(mc);
            _vidView.Prepared += _player_Prepared;
            _vidView.SetBackgroundColor(Color.Transparent);
        }


        /// <summary>
        /// Encodes input as ASCII, so characters outside ASCII become question marks, then hashes
        /// it with MD5 and returns 32 lower-case hex digits, two per byte.
        /// </summary>
        public string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds 2.stamp.hash. The stamp is local time plus 24 hours, written as 14 digits from
        /// year down to second. The hash is the MD5 hex of videoID, the host key and the stamp,
        /// joined by colons.
        /// </summary>
        public string EncodeSignedKey(string videoID)
        {
            string token = "";

            DateTime expiryDate = DateTime.Now;
            expiryDate = expiryDate.AddHours(24);
            var fDate = expiryDate.ToString("yyyyMMddHHmmss");

            token = CalculateMD5Hash(videoID + ":" + MasterClass._settingsHandler.HostSettings.VzaarKey + ":" + fDate);
            token = ("2." + fDate + "." + token);

            return token;
        }


        /// <summary>
        /// Creates the full Wi-Fi lock once and reuses it; ReleaseWifiLock clears the field, so the
        /// next acquire creates a new lock.
        /// </summary>
        private void AquireWifiLock()
        {
            if (wifiLock == null)
            {
                wifiLock = wifiManager.CreateWifiLock(Android.Net.WifiMode.Full, "qualenia_wifi_lock");
            }
            wifiLock.Acquire();
        }

        private void ReleaseWifiLock()
        {
            try
            {
                if (wifiLock != null)
                {
                    wifiLock.Release();
                    wifiLock = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// The _isBuffering flag makes repeated calls do nothing while the spinner shows;
        /// hideBuffering always hides the spinner and clears the flag.
        /// </summary>
        private void showBuffering()
        {
            if (!_isBuffering)
            {
                try
                {
                    _isBuffering = true;
                    pdBuff.Visibility = ViewStates.Visible;
                }
                catch
                {
                }
            }
        }

        private void hideBuffering()
        {
            try
            {
                _isBuffering = false;
                pdBuff.Visibility = ViewStates.Gone;
            }
            catch
            {
            }
        }
    }
}
