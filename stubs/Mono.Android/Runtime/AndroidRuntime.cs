// Platform stand-in: the Android.Runtime types of the Xamarin.Android runtime that the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        DoNotRegister = 16,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Interface | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged. The Xamarin.Android method wraps it so that a managed
        /// exception thrown from a Java callback is caught and passed to the runtime's
        /// unhandled-exception handling.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    // Gives each library's resource designer the ids its resources have in the app, as the app's merged
    // designer does on Android: a library field takes the value of the app's field of the same kind and name.
    public static class ResourceIdManager
    {
        static readonly HashSet<Assembly> updated = new HashSet<Assembly>();

        public static void UpdateIdValues()
        {
            var app = Device.App?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null);
            if (app == null)
            {
                return;
            }
            foreach (var library in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")))
            {
                lock (updated)
                {
                    if (library == app.Assembly || !updated.Add(library))
                    {
                        continue;
                    }
                }
                foreach (var kind in library.GetTypes().Where(t => t.DeclaringType?.Name == "Resource" && t.DeclaringType.DeclaringType == null))
                {
                    foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int) && !f.IsLiteral && !f.IsInitOnly))
                    {
                        if (app.GetNestedType(kind.Name)?.GetField(field.Name, BindingFlags.Public | BindingFlags.Static)?.GetValue(null) is int id)
                        {
                            field.SetValue(null, id);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds only the boolean, int, float and reference members. The Xamarin.Android JValue also
    /// has byte, char, short, long and double ones.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] public readonly bool z;
        [FieldOffset(0)] public readonly int i;
        [FieldOffset(0)] public readonly float f;
        [FieldOffset(0)] public readonly IntPtr l;

        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle) { }
        public JValue(bool value) : this() { z = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(float value) : this() { f = value; }
    }

    public static class Extensions
    {
        public static T JavaCast<T>(this IJavaObject instance) where T : class, IJavaObject
        {
            if (instance == null)
            {
                return null;
            }
            return instance as T ?? Java.Lang.Object.GetObject<T>(instance.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    /// <summary>
    /// Keeps its items in a managed List with a counter handle from JavaPeers. The Xamarin.Android
    /// class keeps them in a java.util.ArrayList on the Java side.
    /// </summary>
    public class JavaList<T> : List<T>, IJavaObject
    {
        public JavaList() { Handle = JavaPeers.Add(this); }

        public JavaList(IEnumerable<T> items) : base(items) { Handle = JavaPeers.Add(this); }

        public IntPtr Handle { get; }

        public void Dispose() { }

        public static IntPtr ToLocalJniHandle(IList<T> list) => list == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle(list as IJavaObject ?? new JavaList<T>(list));

        /// <summary>
        /// The transfer argument is ignored in this stub.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaPeers.Find(handle) switch
        {
            IList<T> list => list,
            IEnumerable items => new JavaList<T>(items.Cast<object>().Select(e => (T)JavaVM.ToManaged(e, typeof(T)))),
            _ => null,
        };
    }

    public class JavaDictionary<K, V> : Dictionary<K, V>, IJavaObject
    {
        public JavaDictionary() { Handle = JavaPeers.Add(this); }

        public JavaDictionary(IDictionary<K, V> items) : base(items) { Handle = JavaPeers.Add(this); }

        public IntPtr Handle { get; }

        public void Dispose() { }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle(dictionary as IJavaObject ?? new JavaDictionary<K, V>(dictionary));

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var entries = JavaPeers.Find(handle) switch
            {
                IDictionary<K, V> typed => null,
                IDictionary map => map.Keys.Cast<object>().Select(k => (k, map[k])),
                Java.Util.AbstractMap map => map.KeySet().Select(k => ((object)k, (object)map.Get(k))),
                _ => null,
            };
            return entries == null ? JavaPeers.Find(handle) as IDictionary<K, V> : new JavaDictionary<K, V>(entries.ToDictionary(e => (K)JavaVM.ToManaged(e.Item1, typeof(K)), e => (V)JavaVM.ToManaged(e.Item2, typeof(V))));
        }
    }
}
