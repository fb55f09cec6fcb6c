// Platform stand-in: Android.App — the application, activities, services, their manifest attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        static Context context;
        readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

        public Application() : base(null)
        {
            context = this;
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            context = this;
        }

        public static Context Context => context;

        public static Application Instance => context as Application;

        public override Context ApplicationContext => this;

        public virtual void OnCreate() { }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Add(callback);

        internal void Dispatch(Action<IActivityLifecycleCallbacks> call)
        {
            foreach (var callback in callbacks.ToList())
            {
                call(callback);
            }
        }

        public partial interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() : base(null) { }

        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ThemeResId { get; private set; }

        /// <summary>
        /// Only the resource id is stored here; Android also applies the theme to the context.
        /// </summary>
        public override void SetTheme(int resid) => ThemeResId = resid;
    }

    public partial class ActionBar : Java.Lang.Object
    {
        public bool IsShowing { get; private set; } = true;

        public bool HomeAsUp { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => HomeAsUp = showHomeAsUp;

        public void Hide() => IsShowing = false;
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public partial class Activity : ContextThemeWrapper
    {
        View contentView;
        internal Intent intent;

        public Activity() { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Intent Intent { get => intent; set => intent = value; }

        public bool IsFinishing { get; internal set; }

        public bool IsDestroyed { get; internal set; }

        public string Title { get; set; }

        /// <summary>
        /// This stub always gives an action bar, whereas Android returns null when the activity's
        /// theme has no action bar.
        /// </summary>
        public ActionBar ActionBar { get; } = new ActionBar();

        public virtual Window Window => window ??= new Window(this);

        Window window;

        public MenuInflater MenuInflater => new MenuInflater(this);

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);

        FragmentManager fragmentManager;

        public View ContentView => contentView;

        public IMenu OptionsMenu { get; internal set; }

        internal int RequestCode { get; set; } = -1;

        internal Activity Caller { get; set; }

        internal bool Stopped { get; private set; }

        internal Result ResultCode { get; private set; }

        internal Intent ResultData { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnRestart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnNewIntent(Intent intent) { }

        protected virtual void OnSaveInstanceState(Bundle outState) { }

        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual bool OnTouchEvent(MotionEvent e) => false;

        /// <summary>
        /// Touch events go straight to OnTouchEvent in this stub, whereas Android first dispatches
        /// them through the window's view hierarchy and calls OnTouchEvent only when no view
        /// consumed the event.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev) => OnTouchEvent(ev);

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));

        public virtual void SetContentView(View view)
        {
            contentView = view;
        }

        public View FindViewById(int id) => contentView?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => contentView?.FindViewById<T>(id);

        public void RunOnUiThread(Action action) => Device.RunOnUi(action);

        public virtual void Finish() => Device.Finish(this);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => Device.StartActivity(this, intent, requestCode);

        internal void DeliverResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        /// <summary>
        /// Every requested permission is reported as granted in a posted callback, with no prompt,
        /// unlike Android, which asks the user and can return denied results.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) => Device.Post(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()));

        internal void PerformCreate(Bundle state) => OnCreate(state);
        internal void PerformStart() { Stopped = false; OnStart(); }
        internal void PerformRestart() => OnRestart();
        internal bool Resumed { get; private set; }
        internal void PerformResume() { Resumed = true; OnResume(); }
        internal void PerformPause() { Resumed = false; OnPause(); }
        internal void PerformStop() { Stopped = true; OnStop(); }
        internal void PerformDestroy() => OnDestroy();
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
    }

    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    public abstract partial class Service : ContextWrapper
    {
        protected Service() : base(null) { }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy() { }

        public void StopSelf() => Device.StopService(this);

        /// <summary>
        /// Only the notification's text is recorded; Android also promotes the service to the
        /// foreground and shows the notification.
        /// </summary>
        public void StartForeground(int id, Notification notification) => Device.Record(Device.Notifications, notification.ToString());

        /// <summary>
        /// The empty body ignores the argument, while Android drops the foreground state and
        /// removes the notification when asked.
        /// </summary>
        public void StopForeground(bool removeNotification) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ContentProviderAttribute : Attribute
    {
        public ContentProviderAttribute(string[] authorities)
        {
            Authorities = authorities;
        }

        public string[] Authorities { get; }
        public bool Exported { get; set; }
        public bool GrantUriPermissions { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed partial class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Resource { get; set; }
    }
}
