// Java side of com.velribex.android.sdk (the live-chat SDK), its data layer: model objects, the observable data paths and
// the path data source that the chat session keeps filled.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Velribex
{
    // An object of one of the SDK's model classes, with its fields by name.
    sealed partial class Bag
    {
        static readonly ConditionalWeakTable<object, Bag> own = new ConditionalWeakTable<object, Bag>();

        public Bag(string jniClass, params (string name, object value)[] fields)
        {
            foreach (var (name, value) in fields)
            {
                Fields[name] = value;
            }
            if (jniClass != null)
            {
                JavaVM.NewObject(jniClass, this);
            }
        }

        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        public object this[string name]
        {
            get => Fields.TryGetValue(name, out var value) ? value : null;
            set => Fields[name] = value;
        }

        // The fields of a Java-side object, or of the Java part of a managed subclass.
        public static Bag Of(object self) => self as Bag ?? own.GetValue(self, s => new Bag(null));

        // A Java object as a caller holds it: in the binding's class for it where there is one.
        public static Java.Lang.Object Peer(object javaObject) => (Java.Lang.Object)Java.Lang.Object.GetObject(JavaVM.ToHandle(javaObject), JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));

        public static Java.Util.LinkedHashMap Map(IEnumerable<(string key, object value)> entries)
        {
            var map = new Java.Util.LinkedHashMap();
            foreach (var (key, value) in entries)
            {
                map.Put(new Java.Lang.String(key), Peer(value));
            }
            return map;
        }
    }

    // A path of the data source: an observable value whose observers get each new value.
    sealed partial class DataPath
    {
        readonly List<object> observers = new List<object>();

        public DataPath(string jniClass, object data)
        {
            Data = data;
            JavaVM.NewObject(jniClass, this);
        }

        public object Data { get; set; }

        public void Add(object observer)
        {
            lock (observers)
            {
                if (!observers.Contains(observer))
                {
                    observers.Add(observer);
                }
            }
        }

        public void Remove(object observer)
        {
            lock (observers)
            {
                observers.Remove(observer);
            }
        }

        public void RemoveAll()
        {
            lock (observers)
            {
                observers.Clear();
            }
        }

        public void Broadcast(object data)
        {
            Data = data;
            Notify(data);
        }

        public void Notify(object data)
        {
            object[] snapshot;
            lock (observers)
            {
                snapshot = observers.ToArray();
            }
            foreach (var observer in snapshot)
            {
                Update(observer, data);
            }
        }

        public void Update(object observer, object data) => JavaVM.Invoke(observer, "update.(Ljava/util/Observable;Ljava/lang/Object;)V", this, data);
    }

    sealed partial class DataSource
    {
        public static readonly string[] Names = { "Account", "Agents", "ChatLog", "ChattingStatus", "Connection", "Departments", "FileSending", "Forms", "Profile" };

        public DataSource()
        {
            JavaVM.NewObject(Library.Data + "PathDataSource", this);
            Paths = Names.ToDictionary(n => n, n => new DataPath(Library.Data + n + "Path", null));
            Session.Attach(this);
        }

        public Dictionary<string, DataPath> Paths { get; }

        // Persistent observers get the current value as soon as they are added.
        public DataPath Observe(string name, object observer)
        {
            var path = Paths[name];
            path.Add(observer);
            if (path.Data != null && observer is IJavaObject peer && JNIEnv.IsInstanceOf(peer.Handle, JavaVM.ClassHandle(Library.Observers + "PersistentObserver")))
            {
                path.Update(observer, path.Data);
            }
            return path;
        }

        public void Clear()
        {
            foreach (var name in Names)
            {
                Paths[name].Data = Session.Empty(name);
            }
        }
    }
}
