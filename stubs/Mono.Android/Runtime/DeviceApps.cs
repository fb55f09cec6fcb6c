// Platform stand-in: how the device runs the app's components — the application, the activity stack with its
// lifecycle, services (started and bound), broadcast receivers and open dialogs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;

namespace Android.Runtime
{
    public static partial class Device
    {
        static XElement manifest;
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
        static readonly List<(IServiceConnection connection, Type service)> connections = new List<(IServiceConnection, Type)>();
        static int startId;

        public static List<Activity> Activities { get; } = new List<Activity>();

        public static List<Dialog> Dialogs { get; } = new List<Dialog>();

        /// <summary>Intents the app sent outside itself (a browser, another app), newest last.</summary>
        public static List<string> External { get; } = new List<string>();

        public static Activity CurrentActivity => Activities.LastOrDefault();

        static XElement Manifest
        {
            get
            {
                var path = Path.Combine(AppDir, "Properties", "AndroidManifest.xml");
                return manifest ??= File.Exists(path) ? XDocument.Load(path).Root : new XElement("manifest");
            }
        }

        /// <summary>
        /// Without a manifest file or a package attribute, the assembly name is used, and the
        /// version falls back to "1.0" and code 1. Android reads these values from the installed
        /// app's manifest.
        /// </summary>
        public static string PackageName => (string)Manifest.Attribute("package") ?? App?.GetName().Name;

        public static string VersionName => (string)Manifest.Attribute(android + "versionName") ?? "1.0";

        public static int VersionCode => int.TryParse((string)Manifest.Attribute(android + "versionCode"), out var code) ? code : 1;

        /// <summary>Starts the app as Android does: its Application class, then its launcher activity.</summary>
        public static void Launch(Assembly app)
        {
            App = app;
            UiThreadId = System.Environment.CurrentManagedThreadId;
            Directory.CreateDirectory(DataDir);
            var applicationType = app.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t));
            var application = applicationType == null ? new Application()
                : (Application)(applicationType.GetConstructor(Type.EmptyTypes)?.Invoke(null)
                    ?? Activator.CreateInstance(applicationType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null));
            application.OnCreate();
            var launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(application, new Intent(application, launcher).SetAction(Intent.ActionMain).AddFlags(ActivityFlags.NewTask), -1);
            Pump();
        }

        static Type Resolve(Intent intent)
        {
            if (intent.Component?.Type != null)
            {
                return intent.Component.Type;
            }
            var name = intent.Component?.ClassName;
            return name == null ? null : App?.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
        }

        static void Dispatch(Action<Application.IActivityLifecycleCallbacks> call) => Application.Instance?.Dispatch(call);

        static void Pause(Activity activity)
        {
            if (activity.Resumed)
            {
                activity.PerformPause();
                Dispatch(c => c.OnActivityPaused(activity));
            }
        }

        static void Stop(Activity activity)
        {
            if (!activity.Stopped)
            {
                activity.PerformStop();
                Dispatch(c => c.OnActivityStopped(activity));
            }
        }

        static void Show(Activity activity)
        {
            if (activity.Stopped)
            {
                activity.PerformRestart();
                activity.PerformStart();
                Dispatch(c => c.OnActivityStarted(activity));
            }
            if (!activity.Resumed)
            {
                activity.PerformResume();
                Dispatch(c => c.OnActivityResumed(activity));
                // The options menu is rebuilt on every resume. Android creates it once per
                // activity and rebuilds it only when it is invalidated.
                BuildMenu(activity);
            }
        }

        public static void StartActivity(Context from, Intent intent, int requestCode)
        {
            if (intent == null)
            {
                throw new Java.Lang.NullPointerException("Attempt to invoke virtual method on a null Intent");
            }
            // Only an intent that names a component class reaches the app's own activities. An
            // implicit intent is recorded in External even where an activity of the app declares a
            // matching filter, whereas Android resolves it against those filters.
            var type = Resolve(intent);
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                Record(External, (intent.Action ?? "") + " " + (intent.DataString ?? intent.Component?.ClassName ?? intent.Package ?? intent.Type ?? ""));
                return;
            }
            Post(() =>
            {
                var caller = from as Activity;
                var previous = CurrentActivity;
                var existing = Activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
                if (existing != null && (intent.Flags.HasFlag(ActivityFlags.SingleTop) && existing == previous || intent.Flags.HasFlag(ActivityFlags.ClearTop) && intent.Flags.HasFlag(ActivityFlags.SingleTop)))
                {
                    foreach (var above in Activities.Skip(Activities.IndexOf(existing) + 1).Reverse().ToList())
                    {
                        Destroy(above);
                    }
                    existing.Intent = intent;
                    Pause(existing);
                    existing.PerformNewIntent(intent);
                    Show(existing);
                    return;
                }
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                activity.RequestCode = requestCode;
                activity.Caller = caller;
                if (previous != null)
                {
                    Pause(previous);
                }
                var clear = intent.Flags.HasFlag(ActivityFlags.ClearTask) && intent.Flags.HasFlag(ActivityFlags.NewTask)
                    ? Activities.ToList()
                    : intent.Flags.HasFlag(ActivityFlags.ClearTop) && existing != null ? Activities.Skip(Activities.IndexOf(existing)).ToList() : new List<Activity>();
                Activities.Add(activity);
                activity.PerformCreate(null);
                Dispatch(c => c.OnActivityCreated(activity, null));
                activity.PerformStart();
                Dispatch(c => c.OnActivityStarted(activity));
                activity.PerformResume();
                Dispatch(c => c.OnActivityResumed(activity));
                BuildMenu(activity);
                if (previous != null && !clear.Contains(previous))
                {
                    Stop(previous);
                }
                foreach (var old in clear.AsEnumerable().Reverse())
                {
                    Destroy(old);
                }
            });
        }

        static void Destroy(Activity activity)
        {
            activity.IsFinishing = true;
            Pause(activity);
            Stop(activity);
            activity.PerformDestroy();
            activity.IsDestroyed = true;
            Dispatch(c => c.OnActivityDestroyed(activity));
            Activities.Remove(activity);
            foreach (var dialog in Dialogs.Where(d => d.Context == activity).ToList())
            {
                Dialogs.Remove(dialog);
            }
        }

        public static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
            {
                return;
            }
            activity.IsFinishing = true;
            Post(() =>
            {
                if (activity.IsDestroyed)
                {
                    return;
                }
                var top = activity == CurrentActivity;
                Pause(activity);
                Activities.Remove(activity);
                var next = CurrentActivity;
                if (top && next != null)
                {
                    if (activity.RequestCode >= 0 && activity.Caller == next)
                    {
                        next.DeliverResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                    }
                    Show(next);
                }
                Destroy(activity);
            });
        }

        /// <summary>The device's Back key: closes the top dialog if one is open, else goes to the activity.</summary>
        public static void Back()
        {
            var dialog = Dialogs.LastOrDefault();
            if (dialog != null)
            {
                if (dialog.Cancelable)
                {
                    dialog.Cancel();
                }
                return;
            }
            CurrentActivity?.OnBackPressed();
        }

        public static void BuildMenu(Activity activity)
        {
            var menu = new Android.Views.Menu(activity);
            if (activity.OnCreateOptionsMenu(menu) && activity.OnPrepareOptionsMenu(menu))
            {
                activity.OptionsMenu = menu;
            }
        }

        static Service ServiceFor(Context from, Intent intent, bool create)
        {
            var type = Resolve(intent);
            if (type == null)
            {
                return null;
            }
            if (!services.TryGetValue(type, out var service) && create)
            {
                service = (Service)Activator.CreateInstance(type);
                services[type] = service;
                service.OnCreate();
            }
            return service;
        }

        public static ComponentName StartService(Context from, Intent intent)
        {
            var type = Resolve(intent);
            if (type == null)
            {
                return null;
            }
            Post(() => ServiceFor(from, intent, true).OnStartCommand(intent, 0, ++startId));
            return new ComponentName(from, type);
        }

        public static bool StopService(Intent intent)
        {
            var type = Resolve(intent);
            if (type == null || !services.ContainsKey(type))
            {
                return false;
            }
            Post(() => StopService(services.GetValueOrDefault(type)));
            return true;
        }

        public static void StopService(Service service)
        {
            // The service is destroyed even while connections are bound to it. Android keeps a
            // bound auto-created service alive until its last client unbinds.
            if (service != null && services.Remove(service.GetType()))
            {
                service.OnDestroy();
            }
        }

        public static bool BindService(Context from, Intent intent, IServiceConnection connection, Bind flags)
        {
            var type = Resolve(intent);
            if (type == null)
            {
                return false;
            }
            Post(() =>
            {
                // Without AutoCreate and with no running service, the connection is dropped and
                // never made later. Android connects it once the service is started.
                var service = ServiceFor(from, intent, flags.HasFlag(Bind.AutoCreate));
                if (service != null)
                {
                    connections.Add((connection, type));
                    // OnBind runs on every bind here. Android calls it once per distinct intent
                    // and hands the cached binder to later clients.
                    connection.OnServiceConnected(new ComponentName(from, type), service.OnBind(intent));
                }
            });
            return true;
        }

        public static Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
            {
                receivers.Add((receiver, filter));
            }
            // Always gives null. Android returns the newest sticky broadcast that the filter
            // matches.
            return null;
        }

        public static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
            {
                receivers.RemoveAll(r => r.receiver == receiver);
            }
        }

        /// <summary>Delivers a broadcast to the registered receivers and to the app's declared ones that filter for it.</summary>
        public static void SendBroadcast(Context from, Intent intent)
        {
            List<BroadcastReceiver> targets;
            lock (receivers)
            {
                targets = receivers.Where(r => r.filter.HasAction(intent.Action)).Select(r => r.receiver).ToList();
            }
            var target = Resolve(intent);
            var declared = App?.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract
                && (t == target || t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))));
            foreach (var type in declared ?? Enumerable.Empty<Type>())
            {
                targets.Add((BroadcastReceiver)Activator.CreateInstance(type));
            }
            foreach (var receiver in targets)
            {
                Post(() => receiver.OnReceive(from ?? Application.Context, intent));
            }
        }

        /// <summary>Starts a service of the app by its type and hands it a call, as the system does for messaging services.</summary>
        public static T Service<T>(Type type) where T : Service
        {
            return (T)ServiceFor(Application.Context, new Intent(Application.Context, type), true);
        }
    }
}
