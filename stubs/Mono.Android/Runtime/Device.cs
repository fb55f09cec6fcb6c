// Platform stand-in: the device itself. The host program (stubs/Device) sets the app and its data folder, pumps the UI
// thread, and reads back what the screen shows (toasts, notifications, dialogs).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Android.Runtime
{
    public static partial class Device
    {
        static readonly BlockingCollection<Action> uiQueue = new BlockingCollection<Action>();
        static Dictionary<string, Dictionary<string, int>> resourceIds;

        /// <summary>The app's assembly (the one holding its Resource class).</summary>
        public static Assembly App { get; set; }

        /// <summary>Folder the app was built to: Resources/, Assets/ and Properties/ lie beside it.</summary>
        public static string AppDir { get; set; } = AppContext.BaseDirectory;

        /// <summary>The app's private storage; outlasts a run.</summary>
        public static string DataDir { get; set; } = Path.Combine(Path.GetTempPath(), "device-data");

        public static int UiThreadId { get; set; } = -1;

        public static bool IsUiThread => UiThreadId == -1 || Thread.CurrentThread.ManagedThreadId == UiThreadId;

        public static List<string> Toasts { get; } = new List<string>();

        public static List<string> Notifications { get; } = new List<string>();

        public static List<string> Log { get; } = new List<string>();

        public static bool Online { get; set; } = true;

        /// <summary>Rewrites the text of the app's JSON assets as they are read (the device's --server option).</summary>
        public static Func<string, string> AssetFilter { get; set; }

        public static event Action<string> Recorded;

        public static void Record(List<string> list, string text)
        {
            lock (list)
            {
                list.Add(text);
            }
            Recorded?.Invoke(text);
        }

        public static void Post(Action action) => uiQueue.Add(action);

        public static void RunOnUi(Action action)
        {
            if (IsUiThread)
            {
                action();
            }
            else
            {
                Post(action);
            }
        }

        /// <summary>Runs the queued UI work until the queue stays empty for the given time.</summary>
        public static void Pump(int idleMilliseconds = 50)
        {
            while (uiQueue.TryTake(out var action, idleMilliseconds))
            {
                action();
            }
        }

        public static string ResourcesDir => Path.Combine(AppDir, "Resources");

        public static string AssetsDir => Path.Combine(AppDir, "Assets");

        static Dictionary<string, Dictionary<string, int>> ResourceIds
        {
            get
            {
                if (resourceIds == null)
                {
                    var table = new Dictionary<string, Dictionary<string, int>>();
                    var resource = App?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null);
                    foreach (var kind in resource?.GetNestedTypes() ?? Type.EmptyTypes)
                    {
                        var ids = new Dictionary<string, int>();
                        foreach (var constant in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        {
                            ids[constant.Name] = (int)constant.GetValue(null);
                        }
                        table[kind.Name.ToLowerInvariant()] = ids;
                    }
                    resourceIds = table;
                }
                return resourceIds;
            }
        }

        /// <summary>The id of a resource by kind ("layout", "id", "string", ...) and name; 0 where there is none.</summary>
        public static int ResourceId(string kind, string name)
        {
            name = name.Replace('.', '_');
            return ResourceIds.TryGetValue(kind.ToLowerInvariant(), out var ids) && ids.TryGetValue(name, out var id) ? id : 0;
        }

        /// <summary>The name of a resource id within its kind, or null.</summary>
        public static string ResourceName(string kind, int id)
        {
            return ResourceIds.TryGetValue(kind.ToLowerInvariant(), out var ids) ? ids.FirstOrDefault(p => p.Value == id).Key : null;
        }

        /// <summary>The kind and name of a resource id, looked up in every kind.</summary>
        public static (string kind, string name) ResourceName(int id)
        {
            foreach (var kind in ResourceIds)
            {
                foreach (var pair in kind.Value)
                {
                    if (pair.Value == id)
                    {
                        return (kind.Key, pair.Key);
                    }
                }
            }
            return (null, null);
        }
    }
}
