// Platform stand-in: Android.Content — contexts, intents, receivers, shared preferences.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }

    [Flags]
    public enum Bind
    {
        None = 0,
        AutoCreate = 1,
    }

    public abstract partial class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string ConnectivityService = "connectivity";
        public const string WifiService = "wifi";
        public const string DownloadService = "download";
        public const string AudioService = "audio";

        static readonly Dictionary<string, object> services = new Dictionary<string, object>();

        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => Application.Context;

        public virtual Context BaseContext => this;

        public virtual Resources Resources => Resources.System;

        public virtual AssetManager Assets => AssetManager.Instance;

        public virtual string PackageName => Device.PackageName;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public virtual Java.IO.File FilesDir => Dir(Path.Combine(Device.DataDir, "files"));

        public virtual Java.IO.File CacheDir => Dir(Path.Combine(Device.DataDir, "cache"));

        public virtual Java.IO.File GetExternalFilesDir(string type) => Dir(Path.Combine(Device.DataDir, "external", type ?? ""));

        static Java.IO.File Dir(string path)
        {
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        /// <summary>
        /// Does nothing here; Android applies the theme to this context.
        /// </summary>
        public virtual void SetTheme(int resid) { }

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual object GetSystemService(string name)
        {
            if (name == LayoutInflaterService)
            {
                return Android.Views.LayoutInflater.From(this);
            }
            lock (services)
            {
                if (!services.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        NotificationService => new NotificationManager(),
                        ConnectivityService => new Android.Net.ConnectivityManager(),
                        WifiService => new Android.Net.Wifi.WifiManager(),
                        DownloadService => new DownloadManager(),
                        AudioService => new Android.Media.AudioManager(),
                        _ => null,
                    };
                    services[name] = service;
                }
                return service;
            }
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);

        public virtual void StartActivity(Intent intent) => Device.StartActivity(this, intent, -1);

        public virtual ComponentName StartService(Intent service) => Device.StartService(this, service);

        /// <summary>
        /// Same as StartService here; Android also expects the started service to call
        /// StartForeground soon after, or it stops the app.
        /// </summary>
        public virtual ComponentName StartForegroundService(Intent service) => Device.StartService(this, service);

        public virtual bool StopService(Intent service) => Device.StopService(service);

        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => Device.BindService(this, service, conn, flags);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Device.RegisterReceiver(receiver, filter);

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => Device.UnregisterReceiver(receiver);

        /// <summary>
        /// The configuration is ignored, so the new context uses the same resources; Android
        /// returns a context whose resources reflect the override.
        /// </summary>
        public virtual Context CreateConfigurationContext(Configuration overrideConfiguration) => new ContextWrapper(this);
    }

    public partial class ContextWrapper : Context
    {
        Context baseContext;

        public ContextWrapper(Context context)
        {
            baseContext = context;
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override Context BaseContext => baseContext ?? this;
    }

    public partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName ?? Device.PackageName, cls.FullName)
        {
            Type = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }

        public Type Type { get; }
    }

    public partial interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    public partial interface IDialogInterface : IJavaObject
    {
        void Cancel();

        void Dismiss();
    }

    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnReceive(Context context, Intent intent);
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        public IntentFilter() { }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public List<string> Actions { get; } = new List<string>();

        public void AddAction(string action) => Actions.Add(action);

        public bool HasAction(string action) => Actions.Contains(action);
    }

    public partial class ContentResolver : Java.Lang.Object
    {
        public static ContentResolver Instance { get; } = new ContentResolver();

        static string PathOf(Android.Net.Uri uri, string mode) => uri.Scheme == "content" ? new AndroidX.Core.Content.FileProvider().OpenFile(uri, mode).Path : uri.Path;

        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(PathOf(uri, "r"));
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }
}

namespace Android.Content
{
    public partial class ClipData : Java.Lang.Object
    {
        readonly System.Collections.Generic.List<Item> items = new System.Collections.Generic.List<Item>();

        public ClipData(string label, Item item)
        {
            Label = label;
            items.Add(item);
        }

        public string Label { get; }

        public static ClipData NewPlainText(string label, string text) => new ClipData(label, new Item(text));

        public partial class Item : Java.Lang.Object
        {
            public Item(string text)
            {
                Text = text;
            }

            public string Text { get; }
        }
    }
}
