// Platform stand-in: the Android.Runtime types of the Xamarin.Android runtime that the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class ResourceIdManager
    {
        static bool updated;

        public static void UpdateIdValues()
        {
            updated = true;
        }
    }

    public unsafe struct JValue
    {
        public readonly IntPtr l;
        public readonly long j;

        public JValue(IntPtr value) { l = value; j = (long)value; }
        public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle) { }
        public JValue(bool value) { l = IntPtr.Zero; j = value ? 1 : 0; }
        public JValue(int value) { l = IntPtr.Zero; j = value; }
        public JValue(long value) { l = IntPtr.Zero; j = value; }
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

    public class JavaList<T> : List<T>, IJavaObject
    {
        public JavaList() { Handle = JavaPeers.Add(this); }

        public JavaList(IEnumerable<T> items) : base(items) { Handle = JavaPeers.Add(this); }

        public IntPtr Handle { get; }

        public void Dispose() { }

        public static IntPtr ToLocalJniHandle(IList<T> list) => list == null ? IntPtr.Zero : (list as IJavaObject)?.Handle ?? new JavaList<T>(list).Handle;

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaPeers.Find(handle) as IList<T>;
    }

    public class JavaDictionary<K, V> : Dictionary<K, V>, IJavaObject
    {
        public JavaDictionary() { Handle = JavaPeers.Add(this); }

        public JavaDictionary(IDictionary<K, V> items) : base(items) { Handle = JavaPeers.Add(this); }

        public IntPtr Handle { get; }

        public void Dispose() { }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : (dictionary as IJavaObject)?.Handle ?? new JavaDictionary<K, V>(dictionary).Handle;

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaPeers.Find(handle) as IDictionary<K, V>;
    }
}
