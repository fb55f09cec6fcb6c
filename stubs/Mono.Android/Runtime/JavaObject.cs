// Platform stand-in: Java.Lang.Object and the peer table of the Xamarin.Android runtime.
// Every object made in C# gets a handle of its own; a handle made on the Java side is wrapped on demand.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public static class JavaPeers
    {
        static long lastHandle = 0x1000;
        static readonly Dictionary<IntPtr, WeakReference<object>> peers = new Dictionary<IntPtr, WeakReference<object>>();
        static readonly Dictionary<IntPtr, object> kept = new Dictionary<IntPtr, object>();

        /// <summary>
        /// Handles are counter values taken in steps of 4, not references handed out by a Java VM,
        /// so no Java object lies behind them.
        /// </summary>
        public static IntPtr NewHandle()
        {
            return new IntPtr(Interlocked.Add(ref lastHandle, 4));
        }

        public static IntPtr Add(object peer)
        {
            var handle = NewHandle();
            Bind(handle, peer);
            return handle;
        }

        public static void Bind(IntPtr handle, object peer)
        {
            if (handle == IntPtr.Zero)
            {
                return;
            }
            lock (peers)
            {
                peers[handle] = new WeakReference<object>(peer);
            }
        }

        public static object Find(IntPtr handle)
        {
            lock (peers)
            {
                return handle != IntPtr.Zero && peers.TryGetValue(handle, out var reference) && reference.TryGetTarget(out var peer) ? peer : null;
            }
        }

        // Holds a peer strongly while the Java side owns a reference to it (a local reference in flight).
        public static IntPtr Keep(IntPtr handle, object peer)
        {
            lock (peers)
            {
                kept[handle] = peer;
            }
            return handle;
        }

        public static void Release(IntPtr handle)
        {
            lock (peers)
            {
                kept.Remove(handle);
            }
        }

        static readonly Dictionary<string, List<Type>> bound = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        // The most derived bound type of a Java class (or of its nearest superclass that has one) that is a T
        // and can wrap a handle, as the runtime's type manager finds it; null when there is none.
        public static Type ManagedType(string jniClass, Type type)
        {
            lock (bound)
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(scanned.Add))
                {
                    if (assembly.GetName().Name != "Mono.Android" && !assembly.GetReferencedAssemblies().Any(a => a.Name == "Mono.Android"))
                    {
                        continue;
                    }
                    foreach (var candidate in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(IJavaObject).IsAssignableFrom(t)))
                    {
                        var register = candidate.GetCustomAttribute<RegisterAttribute>(false);
                        if (register != null && candidate.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null) != null)
                        {
                            if (!bound.TryGetValue(register.Name, out var types))
                            {
                                bound[register.Name] = types = new List<Type>();
                            }
                            types.Add(candidate);
                        }
                    }
                }
                for (var name = jniClass; name != null; name = JavaVM.Superclass(name))
                {
                    var match = bound.GetValueOrDefault(name)?.FirstOrDefault(type.IsAssignableFrom);
                    if (match != null)
                    {
                        return match;
                    }
                }
            }
            return null;
        }

        // The type that wraps a handle for T: T itself, or the invoker its [Register] names for an interface or abstract class.
        public static Type PeerType(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
            {
                return type;
            }
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            var invokerName = register?.Connector?.Replace('/', '+');
            if (string.IsNullOrEmpty(invokerName))
            {
                invokerName = type.Namespace + "." + type.Name + "Invoker";
            }
            return type.Assembly.GetType(invokerName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(invokerName)).FirstOrDefault(t => t != null)
                ?? throw new InvalidCastException("No invoker for " + type.FullName);
        }
    }
}

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable
    {
        IntPtr handle;

        public Object()
        {
            handle = JavaPeers.Add(this);
        }

        public Object(IntPtr javaReference, JniHandleOwnership transfer)
        {
            SetHandle(javaReference, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle);

        public virtual JniPeerMembers JniPeerMembers => null;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaPeers.Bind(value, this);
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                JavaPeers.Release(value);
            }
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return GetObject<T>(handle, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return (T)GetObject(handle, transfer, typeof(T));
        }

        public static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            var peer = JavaPeers.Find(handle);
            if (peer != null && type.IsInstanceOfType(peer))
            {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                {
                    JavaPeers.Release(handle);
                }
                return peer;
            }
            var peerType = JavaPeers.ManagedType(JavaVM.ObjectClass(handle), type) ?? JavaPeers.PeerType(type);
            var constructor = peerType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                ?? throw new NotSupportedException("No (IntPtr, JniHandleOwnership) constructor on " + peerType.FullName);
            return constructor.Invoke(new object[] { handle, transfer });
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing, so the handle stays bound in JavaPeers. The Xamarin.Android method
        /// releases the peer's global reference and unregisters it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Equality and hash follow the handle here, not Java's equals and hashCode, which the
        /// Xamarin.Android class calls.
        /// </summary>
        public override bool Equals(object obj) => obj is Object other && handle != IntPtr.Zero ? other.handle == handle : base.Equals(obj);

        public override int GetHashCode() => handle == IntPtr.Zero ? base.GetHashCode() : handle.GetHashCode();

        /// <summary>
        /// Gives the .NET type name. The Xamarin.Android class returns the Java object's
        /// toString().
        /// </summary>
        public override string ToString() => base.ToString();

        /// <summary>
        /// Wraps the peer's .NET type rather than its Java class, so Name yields the .NET full type
        /// name instead of a Java class name.
        /// </summary>
        public Class Class => new Class(GetType());

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static implicit operator Object(int value) => new Integer(value);

        public static implicit operator Object(bool value) => new Boolean(value);

        public static implicit operator Object(long value) => new Long(value);

        public static explicit operator string(Object value) => value?.ToString();
    }

    public partial class Class : Object
    {
        public Class(Type type)
        {
            Type = type;
        }

        public Type Type { get; }

        public string Name => Type.FullName;

        public static Class FromType(Type type) => new Class(type);
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value)
        {
            this.value = value ?? "";
        }

        /// <summary>
        /// A string wrapped from a handle has empty text here. The Xamarin.Android constructor
        /// reads the Java string's characters.
        /// </summary>
        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            value = "";
        }

        public override string ToString() => value;

        public override bool Equals(object obj) => obj is String other && other.value == value;

        public override int GetHashCode() => value.GetHashCode();
    }

    public partial interface ICharSequence : IJavaObject
    {
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        public Boolean(bool value) { Value = value; }

        /// <summary>
        /// Built from a handle, the value stays false. Integer and Long built the same way read 0.
        /// </summary>
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool Value { get; }

        public bool BooleanValue() => Value;

        public override string ToString() => Value ? "true" : "false";

        public override bool Equals(object obj) => obj is Boolean other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public static explicit operator bool(Boolean value) => value.Value;
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Object, IComparable
    {
        public Integer(int value) { Value = value; }

        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int Value { get; }

        public override string ToString() => Value.ToString();

        public override bool Equals(object obj) => obj is Integer other && other.Value == Value;

        public override int GetHashCode() => Value;

        public static explicit operator int(Integer value) => value.Value;

        public int CompareTo(object obj) => Value.CompareTo(((Integer)obj).Value);
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Object, IComparable
    {
        public Long(long value) { Value = value; }

        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public long Value { get; }

        public override string ToString() => Value.ToString();

        public override bool Equals(object obj) => obj is Long other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public static explicit operator long(Long value) => value.Value;

        public int CompareTo(object obj) => Value.CompareTo(((Long)obj).Value);
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Enum", typeof(Enum));

        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public unsafe string Name() => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        public unsafe int Ordinal() => _members.InstanceMethods.InvokeVirtualInt32Method("ordinal.()I", this, null);

        public override string ToString() => Name();
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { Handle = JavaPeers.Add(this); }

        public Throwable(string message) : base(message) { Handle = JavaPeers.Add(this); }

        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer) { Handle = javaReference; JavaPeers.Bind(javaReference, this); }

        public IntPtr Handle { get; }

        /// <summary>
        /// Writes the .NET exception text to standard error, not a Java stack trace.
        /// </summary>
        public void PrintStackTrace() => Console.Error.WriteLine(this);

        public void Dispose() { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception() { }

        public Exception(string message) : base(message) { }

        protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
