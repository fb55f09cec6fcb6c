// Platform stand-in: the JNI surface of Java.Interop and Android.Runtime.JNIEnv.
// Calls that must reach the Java side of a bound library go through JavaVM, where that side is registered.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }

    public struct JniArgumentValue
    {
        public readonly IntPtr l;
        public readonly long j;
        public readonly double d;

        public JniArgumentValue(IntPtr value) { l = value; j = (long)value; d = 0; }
        public JniArgumentValue(bool value) { l = IntPtr.Zero; j = value ? 1 : 0; d = 0; }
        public JniArgumentValue(int value) { l = IntPtr.Zero; j = value; d = 0; }
        public JniArgumentValue(long value) { l = IntPtr.Zero; j = value; d = 0; }
        public JniArgumentValue(float value) { l = IntPtr.Zero; j = 0; d = value; }
        public JniArgumentValue(double value) { l = IntPtr.Zero; j = 0; d = value; }
        public JniArgumentValue(JniObjectReference value) : this(value.Handle) { }
    }

    public sealed class JniType
    {
        public JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JavaVM.ClassHandle(name));
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    /// <summary>The Java side of the bound libraries: each Java class registers here under its JNI name.</summary>
    public static partial class JavaVM
    {
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();

        public static IntPtr ClassHandle(string jniName)
        {
            lock (classes)
            {
                if (!classes.TryGetValue(jniName, out var handle))
                {
                    classes[jniName] = handle = JavaPeers.NewHandle();
                }
                return handle;
            }
        }

        public static string ClassName(IntPtr classHandle)
        {
            lock (classes)
            {
                return classes.FirstOrDefault(c => c.Value == classHandle).Key;
            }
        }

        public static unsafe object Call(string jniClass, IntPtr self, string member, JniArgumentValue* args)
        {
            throw new NotSupportedException("The Java side of " + jniClass + " (" + member + ") is not on this machine");
        }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        internal unsafe object Call(IntPtr self, string member, JniArgumentValue* args) => JavaVM.Call(JniPeerTypeName, self, member, args);

        internal unsafe JniObjectReference CallObject(IntPtr self, string member, JniArgumentValue* args) => new JniObjectReference(Call(self, member, args) is IntPtr handle ? handle : IntPtr.Zero);

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => members.CallObject(IntPtr.Zero, "<init>." + constructorSignature + "@" + declaringType.AssemblyQualifiedName, parameters);

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.CallObject(self.PeerReference.Handle, encodedMember, parameters);
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.CallObject(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)members.Call(self.PeerReference.Handle, encodedMember, parameters);
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => members.Call(IntPtr.Zero, encodedMember, parameters);
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => members.CallObject(IntPtr.Zero, encodedMember, parameters);
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => (bool)members.Call(IntPtr.Zero, encodedMember, parameters);
        }

        public sealed unsafe class JniInstanceFields
        {
            readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => members.CallObject(self.PeerReference.Handle, "get:" + encodedMember, null);

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                members.Call(self.PeerReference.Handle, "set:" + encodedMember, args);
            }
        }

        public sealed unsafe class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string encodedMember) => members.CallObject(IntPtr.Zero, "get:" + encodedMember, null);
            public long GetInt64Value(string encodedMember) => (long)members.Call(IntPtr.Zero, "get:" + encodedMember, null);
            public int GetInt32Value(string encodedMember) => (int)members.Call(IntPtr.Zero, "get:" + encodedMember, null);
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }

        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string[] Throws { get; set; }
    }

    public static class TypeManager
    {
        static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registrations = new List<(string[], Converter<string, Type>[])>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            registrations.Add((packages, lookups));
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
            {
                var parts = mapping.Split(':');
                if (parts.Length == 2 && parts[0] == javaType)
                {
                    return parts[1];
                }
            }
            return null;
        }
    }
}

namespace Android.Runtime
{
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }

        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static unsafe partial class JNIEnv
    {
        public static IntPtr Handle => IntPtr.Zero;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr ToJniHandle(IJavaObject value) => ToLocalJniHandle(value);

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : new Java.Lang.String(text).Handle;

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => JavaPeers.Find(value)?.ToString();

        public static void DeleteLocalRef(IntPtr handle) { }

        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static void DeleteGlobalRef(IntPtr handle) { }

        public static IntPtr FindClass(string className) => JavaVM.ClassHandle(className.Replace('.', '/'));

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            var peer = JavaPeers.Find(handle);
            var register = peer == null ? null : (RegisterAttribute)Attribute.GetCustomAttribute(peer.GetType(), typeof(RegisterAttribute));
            return register == null ? IntPtr.Zero : JavaVM.ClassHandle(register.Name);
        }

        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.ClassName(GetObjectClass(handle))?.Replace('/', '.');

        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
        {
            var peer = JavaPeers.Find(handle);
            var name = JavaVM.ClassName(classHandle);
            if (peer == null || name == null)
            {
                return false;
            }
            return peer.GetType().GetInterfaces().Concat(Ancestors(peer.GetType()))
                .Any(t => ((RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false))?.Name == name);
        }

        static IEnumerable<Type> Ancestors(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                yield return type;
            }
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => new Java.Lang.String(JavaVM.ClassName(kls) + "/" + name + "." + signature).Handle;

        static string Member(IntPtr method) => JavaPeers.Find(method)?.ToString();

        static object Call(IntPtr self, IntPtr method, JValue* args)
        {
            var member = Member(method);
            var slash = member.LastIndexOf('/', member.IndexOf('.'));
            var jniArgs = (JniArgumentValue*)args;
            return JavaVM.Call(member.Substring(0, slash), self, member.Substring(slash + 1), jniArgs);
        }

        public static IntPtr CallObjectMethod(IntPtr self, IntPtr method) => CallObjectMethod(self, method, null);
        public static IntPtr CallObjectMethod(IntPtr self, IntPtr method, JValue* args) => Call(self, method, args) is IntPtr handle ? handle : IntPtr.Zero;
        public static void CallVoidMethod(IntPtr self, IntPtr method) => Call(self, method, null);
        public static void CallVoidMethod(IntPtr self, IntPtr method, JValue* args) => Call(self, method, args);
        public static bool CallBooleanMethod(IntPtr self, IntPtr method) => (bool)Call(self, method, null);
        public static bool CallBooleanMethod(IntPtr self, IntPtr method, JValue* args) => (bool)Call(self, method, args);
        public static int CallIntMethod(IntPtr self, IntPtr method, JValue* args) => (int)Call(self, method, args);

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType) => JavaPeers.Find(handle) as Array;

        public static T[] GetArray<T>(IntPtr handle) => JavaPeers.Find(handle) as T[];

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : JavaPeers.Add((T[])array.Clone());

        public static void CopyArray<T>(T[] source, IntPtr destination)
        {
            if (JavaPeers.Find(destination) is T[] target)
            {
                Array.Copy(source, target, Math.Min(source.Length, target.Length));
            }
        }

        public static void CopyArray<T>(IntPtr source, T[] destination)
        {
            if (JavaPeers.Find(source) is T[] from)
            {
                Array.Copy(from, destination, Math.Min(from.Length, destination.Length));
            }
        }
    }
}
