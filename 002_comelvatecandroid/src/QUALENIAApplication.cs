/*
 * Sets up the application process: crash reporting through Raygun, the shared settings and data
 * handlers, the UI language, and a bound media player service whose events keep the current media
 * item up to date. The static fields (_context, _ediblesHandler, binder, Media_mItem) are read
 * directly by views and handlers, so OnCreate must finish before any of them is used. Play,
 * buffer, seek and status events are raised through the ...ExecuteBase methods, and their handlers
 * are attached in OnCreate. The class also registers itself for activity lifecycle callbacks and
 * counts started activities to detect when the app comes back to the foreground.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using com.elvatec.android;
using com.elvatec.android.Dto;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using com.elvatec.android.Services;
using com.elvatec.android.ServiceConnections;
using Mindscape.Raygun4Net;
using Mindscape.Raygun4Net.Messages;
using Newtonsoft.Json;
using PubSub;
using TinyIoC;
using static com.elvatec.android.Models.NotifySettings;
using static Android.App.Application;
using static Android.Provider.Settings;

namespace com.elvatec.android
{
    [Application(Debuggable = false, Icon = "@drawable/img_icon", Theme = "@style/AppTheme.Smoke", Label = "QUALENIA")]
    public class QUALENIAApplication : Application, IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Number of activities currently between OnActivityStarted and OnActivityStopped. Zero
        /// means no activity is visible.
        /// </summary>
        int resumed;

        public bool isBound = false;
        /// <summary>
        /// Static binder to the media player service. The Playing and Seeking handlers call through
        /// it to read the position and duration and to seek.
        /// </summary>
        public static MediaPlayerServiceBinder binder;
        MediaPlayerServiceConnection mediaPlayerServiceConnection;
        Intent mediaPlayerServiceIntent;
        /// <summary>
        /// Item currently loaded in the player, shared with the rest of the app. Playing writes
        /// position and duration into it, and DigitalItemsView checks it for null to choose between
        /// Play and ChangeTrack.
        /// </summary>
        public static NativeAppRequestItemInfo Media_mItem = null;
        /// <summary>
        /// Context used app-wide, for example to inflate DigitalItemsView. OnCreate replaces it
        /// with a context carrying the user's chosen locale.
        /// </summary>
        public static Context _context;
        public static EdiblesHandler _ediblesHandler;

        public event StatusChangedEventHandler StatusChanged;
        public event PlayingEventHandler Playing;
        public event BufferingEventHandler Buffering;
        public event SeekEventHandler Seeking;
        public void StatusChangeExecuteBase(object sender, EventArgs e)
        {
            StatusChanged(sender, e);
        }

        public void PlayingExecuteBase(object sender, EventArgs e)
        {
            Playing(sender, e);
        }

        public void BufferingExecuteBase(object sender, EventArgs e)
        {
            Buffering(sender, e);
        }

        public void SeekingExecuteBase(object sender, EventArgs e)
        {
            Seeking(sender, e);
        }

        /// <summary>
        /// Binding with AutoCreate creates the service if it is not already running.
        /// mediaPlayerServiceConnection is assigned here, so the null check at the end of OnCreate
        /// binds only once per process.
        /// </summary>
        public void InitilizeMedia()
        {
            mediaPlayerServiceIntent = new Intent(this.ApplicationContext, typeof(MediaPlayerService));
            mediaPlayerServiceConnection = new MediaPlayerServiceConnection(this);
            BindService(mediaPlayerServiceIntent, mediaPlayerServiceConnection, Bind.AutoCreate);
        }

        protected Hub hub = Utils.hub;

        /// <summary>
        /// The runtime uses this handle constructor to create the managed Application object.
        /// Lifecycle callbacks are registered here so the foreground counter tracks every activity
        /// from the first one.
        /// </summary>
        public QUALENIAApplication(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
            RegisterActivityLifecycleCallbacks(this);
        }

        /// <summary>
        /// Constructing each calendar type creates a direct reference to it, so the linker keeps
        /// these types even though they are otherwise only reached through culture data at run
        /// time.
        /// </summary>
        private void PreventLinkerFromStrippingCommonLocalizationReferences()
        {
            new System.Globalization.ChineseLunisolarCalendar();
            new System.Globalization.GregorianCalendar();
            new System.Globalization.HebrewCalendar();
            new System.Globalization.HijriCalendar();
            new System.Globalization.JapaneseCalendar();
            new System.Globalization.JapaneseLunisolarCalendar();
            new System.Globalization.JulianCalendar();
            new System.Globalization.KoreanCalendar();
            new System.Globalization.KoreanLunisolarCalendar();
            new System.Globalization.PersianCalendar();
            new System.Globalization.TaiwanCalendar();
            new System.Globalization.TaiwanLunisolarCalendar();
            new System.Globalization.ThaiBuddhistCalendar();
            new System.Globalization.UmAlQuraCalendar();
        }
        public override void OnCreate()
        {
            base.OnCreate();

            // Attaches Raygun with a placeholder identity until a logged-in user is known (see the
            // CurrentUser check below).
            RaygunClient.Attach("invalid_key");
            RaygunClient.Current.UserInfo = new RaygunIdentifierMessage("UserId: NONE")
            {
                IsAnonymous = false,
                FullName = "NONE"
            };

            Utils.Log("OnCreate " + this.ToString());

            // Set before EdiblesHandler is constructed, so that handler receives the plain
            // application context rather than the localized one created further down.
            _context = ApplicationContext;


            RaygunClient.Current.ApplicationVersion = SettingsHandler.Version;

            _ediblesHandler = new EdiblesHandler(_context);

#pragma warning disable CS0618 // Type or member is obsolete
            // Settings are loaded only if they are missing or list no users. Initialization runs
            // on a pool thread and the main thread blocks until it completes, so everything below
            // can rely on MasterClass._settingsHandler being set.
            if (MasterClass._settingsHandler == null || MasterClass._settingsHandler.LoginSettings.Users.Count == 0)
            {
                Task.Run(async () =>
                {
                    await MasterClass.Inititalize();
                }).ConfigureAwait(false).GetAwaiter().GetResult();


                if(Build.VERSION.SdkInt >= BuildVersionCodes.N)
                {
                    Console.WriteLine("setting policy- uri exposed exception");
                    Android.OS.StrictMode.SetVmPolicy(new Android.OS.StrictMode.VmPolicy.Builder().Build()); 
                
                }
            }
#pragma warning restore CS0618 // Type or member is obsolete

            // Replaces the anonymous Raygun identity with the saved current user's id and name, so
            // crash reports can be attributed to that user.
            if (MasterClass._settingsHandler.LoginSettings.CurrentUser != null)
            {
                var currentUser = MasterClass._settingsHandler.LoginSettings.CurrentUser;
                RaygunClient.Current.UserInfo = new RaygunIdentifierMessage("UserId: " + currentUser.UserId.ToString())
                {
                    IsAnonymous = false,
                    FullName = currentUser.Name
                };
            }

            // Builds a context whose configuration uses the saved language. Resources loaded
            // through _context then come in that language, while ApplicationContext keeps the
            // system one.
            var locale = new Java.Util.Locale(MasterClass._settingsHandler.LanguageSettings.CurrentLanguage);
            var configuration = ApplicationContext.Resources.Configuration;
            configuration.SetLocale(locale);

            _context = ApplicationContext.CreateConfigurationContext(configuration);


            StatusChanged += (sender, e) =>
            {

            };
            Buffering += (sender, e) =>
            {

            };
            // Copies the service's Position and Duration into the shared item, then publishes a
            // null NativeAppRequestItemInfo as a bare signal. Subscribers read the values from
            // Media_mItem, not from the message. Exceptions are only logged, so one failed update
            // does not stop the stream of Playing events.
            Playing += (sender, e) =>
            {
                if (Media_mItem == null || binder == null)
                {
                    return;
                }
                try
                {
                    if (Media_mItem == null)
                    {
                        return;
                    }
                    Media_mItem.CurrentPosition = binder.GetMediaPlayerService().Position;
                    Media_mItem.Duration = binder.GetMediaPlayerService().Duration;
                    hub.Publish<NativeAppRequestItemInfo>(null);
                }
                catch (Exception exception)
                {
                    Console.WriteLine(exception.ToString());
                }

            };
            Seeking += (sender, e) =>
            {
                // Seeks to the start position stored on the shared item by the request that loaded
                // it.
                binder.GetMediaPlayerService().Seek(Media_mItem.Media_StartSeekTo);
            };
            if (mediaPlayerServiceConnection == null)
            {
                InitilizeMedia();
            }


        }
        void IActivityLifecycleCallbacks.OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        void IActivityLifecycleCallbacks.OnActivityDestroyed(Activity activity)
        {
        }

        void IActivityLifecycleCallbacks.OnActivityPaused(Activity activity)
        {
        }

        void IActivityLifecycleCallbacks.OnActivityResumed(Activity activity)
        {
            Android.Util.Log.Debug("DEBUG", "IActivityLifecycleCallbacks.OnActivityResumed");
        }

        void IActivityLifecycleCallbacks.OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        void IActivityLifecycleCallbacks.OnActivityStarted(Activity activity)
        {
            Android.Util.Log.Debug("DEBUG", "IActivityLifecycleCallbacks.OnActivityStarted");

            // The count is taken on start and stop rather than resume and pause. For example, if
            // activity A opens B, B's start (1 to 2) happens before A's stop (2 to 1), so the
            // count never reaches zero and the refresh messages are not published again. They go
            // out only when returning from 0, such as the first launch or coming back from the
            // home screen.
            if (resumed == 0)
            {
                Android.Util.Log.Debug("DEBUG", "App enters foreground");
                hub.Publish<LoadBannerMessage>(null);
                hub.Publish<LoadAccountIssuesMessage>(null);
                hub.Publish<GetAccountExtraDataMessage>(null);
            }
            resumed++;
        }

        void IActivityLifecycleCallbacks.OnActivityStopped(Activity activity)
        {
            resumed--;
        }

    }
}
