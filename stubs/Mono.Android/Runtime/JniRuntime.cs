// Platform stand-in: the JNI surface of Java.Interop and Android.Runtime.JNIEnv.
// Calls that must reach the Java side of a bound library go through JavaVM, where that side is registered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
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

    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] public readonly bool z;
        [FieldOffset(0)] public readonly sbyte b;
        [FieldOffset(0)] public readonly char c;
        [FieldOffset(0)] public readonly short s;
        [FieldOffset(0)] public readonly int i;
        [FieldOffset(0)] public readonly long j;
        [FieldOffset(0)] public readonly float f;
        [FieldOffset(0)] public readonly double d;
        [FieldOffset(0)] public readonly IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(sbyte value) : this() { b = value; }
        public JniArgumentValue(char value) : this() { c = value; }
        public JniArgumentValue(short value) : this() { s = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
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

    /// <summary>The body of a Java member: gets the receiver (zero for static members and constructors) and the
    /// arguments decoded by the member's JNI signature (bool, sbyte, char, short, int, long, float, double, IntPtr for
    /// references); returns the result the same way (an IntPtr, an IJavaObject or a string for references).</summary>
    public delegate object JavaMember(IntPtr self, object[] args);

    /// <summary>The Java side of the bound libraries: each Java class is defined here under its JNI name with its
    /// superclass, its interfaces and the bodies of its members, keyed "name.(sig)ret", "get:NAME.type", "set:NAME.type"
    /// or "&lt;init&gt;.(sig)V". A call starts at the receiver's class (or the named class for static, nonvirtual and
    /// constructor calls) and walks up the superclasses.</summary>
    public static partial class JavaVM
    {
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly Dictionary<string, string[]> supertypes = new Dictionary<string, string[]>();
        static readonly Dictionary<string, JavaMember> members = new Dictionary<string, JavaMember>();
        static readonly Dictionary<IntPtr, string> objectClasses = new Dictionary<IntPtr, string>();
        static readonly Dictionary<IntPtr, (string jniClass, string member)> methods = new Dictionary<IntPtr, (string, string)>();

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

        public static void DefineClass(string jniName, string superName, params string[] interfaces)
        {
            lock (members)
            {
                supertypes[jniName] = new[] { superName }.Concat(interfaces).Where(n => n != null).ToArray();
            }
        }

        public static void Define(string jniClass, string member, JavaMember body)
        {
            lock (members)
            {
                members[jniClass + "#" + member] = body;
            }
        }

        /// <summary>A new object of a Java-side class, with no managed peer until one wraps its handle.</summary>
        public static IntPtr NewObject(string jniClass)
        {
            var handle = JavaPeers.NewHandle();
            lock (objectClasses)
            {
                objectClasses[handle] = jniClass;
            }
            return handle;
        }

        /// <summary>The JNI name of an object's class: the one it was made with on the Java side, else the [Register]
        /// name of its managed peer's nearest bound type.</summary>
        public static string ObjectClass(IntPtr handle)
        {
            lock (objectClasses)
            {
                if (objectClasses.TryGetValue(handle, out var name))
                {
                    return name;
                }
            }
            var peer = JavaPeers.Find(handle);
            for (var type = peer?.GetType(); type != null; type = type.BaseType)
            {
                var register = (RegisterAttribute)Attribute.GetCustomAttribute(type, typeof(RegisterAttribute), false);
                if (register != null)
                {
                    return register.Name;
                }
            }
            return peer is string ? "java/lang/String" : peer is Array ? "[Ljava/lang/Object;" : null;
        }

        public static bool IsAssignable(string jniClass, string target)
        {
            if (jniClass == null)
            {
                return false;
            }
            if (jniClass == target || target == "java/lang/Object")
            {
                return true;
            }
            string[] parents;
            lock (members)
            {
                supertypes.TryGetValue(jniClass, out parents);
            }
            return parents != null && parents.Any(p => IsAssignable(p, target));
        }

        static string Superclass(string jniClass)
        {
            lock (members)
            {
                return supertypes.TryGetValue(jniClass, out var parents) ? parents.FirstOrDefault() : jniClass == "java/lang/Object" ? null : "java/lang/Object";
            }
        }

        public static IntPtr MethodId(string jniClass, string member)
        {
            var id = JavaPeers.NewHandle();
            lock (methods)
            {
                methods[id] = (jniClass, member);
            }
            return id;
        }

        public static (string jniClass, string member) Method(IntPtr methodId)
        {
            lock (methods)
            {
                return methods.TryGetValue(methodId, out var method) ? method : throw new ArgumentException("Not a method ID", nameof(methodId));
            }
        }

        public static unsafe object Call(string jniClass, IntPtr self, string member, JniArgumentValue* args, bool nonvirtual = false)
        {
            var start = self == IntPtr.Zero || nonvirtual ? jniClass : ObjectClass(self) ?? jniClass;
            for (var type = start; type != null; type = Superclass(type))
            {
                JavaMember body;
                lock (members)
                {
                    members.TryGetValue(type + "#" + member, out body);
                }
                if (body != null)
                {
                    return body(self, Arguments(member, args));
                }
                if (member.StartsWith("<init>."))
                {
                    break;
                }
            }
            if (member.StartsWith("<init>."))
            {
                return NewObject(jniClass);
            }
            throw new NotSupportedException("The Java side of " + jniClass + " has no " + member + " on this machine");
        }

        /// <summary>The arguments of a call, decoded by the JNI signature inside its member key.</summary>
        public static unsafe object[] Arguments(string member, JniArgumentValue* args)
        {
            var kinds = new List<char>();
            var open = member.IndexOf('(');
            if (open < 0)
            {
                if (member.StartsWith("set:"))
                {
                    kinds.Add(member[member.IndexOf('.') + 1]);
                }
            }
            else
            {
                for (var k = open + 1; member[k] != ')'; k++)
                {
                    var kind = member[k];
                    while (member[k] == '[')
                    {
                        k++;
                    }
                    if (member[k] == 'L')
                    {
                        k = member.IndexOf(';', k);
                    }
                    kinds.Add(kind);
                }
            }
            var values = new object[kinds.Count];
            for (var k = 0; k < values.Length; k++)
            {
                var arg = args[k];
                values[k] = kinds[k] switch
                {
                    'Z' => arg.z,
                    'B' => arg.b,
                    'C' => arg.c,
                    'S' => arg.s,
                    'I' => arg.i,
                    'J' => arg.j,
                    'F' => arg.f,
                    'D' => arg.d,
                    _ => (object)arg.l,
                };
            }
            return values;
        }

        /// <summary>A reference result as a handle; one the Java side made is kept alive until its receiver takes it.</summary>
        public static IntPtr ToHandle(object result)
        {
            switch (result)
            {
                case null:
                    return IntPtr.Zero;
                case IntPtr handle:
                    return handle;
                case string text:
                    return JNIEnv.NewString(text);
                case IJavaObject peer:
                    JavaPeers.Keep(peer.Handle, peer);
                    return peer.Handle;
                default:
                    throw new InvalidCastException("Not a Java reference: " + result.GetType());
            }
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

        internal unsafe object Call(IntPtr self, string member, JniArgumentValue* args, bool nonvirtual = false) => JavaVM.Call(JniPeerTypeName, self, member, args, nonvirtual);

        internal unsafe JniObjectReference CallObject(IntPtr self, string member, JniArgumentValue* args) => new JniObjectReference(JavaVM.ToHandle(Call(self, member, args)));

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => members.CallObject(IntPtr.Zero, "<init>." + constructorSignature, parameters);

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.CallObject(self.PeerReference.Handle, encodedMember, parameters);
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.CallObject(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters, true);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean(members.Call(self.PeerReference.Handle, encodedMember, parameters));
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(members.Call(self.PeerReference.Handle, encodedMember, parameters));
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(members.Call(self.PeerReference.Handle, encodedMember, parameters));
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => members.Call(IntPtr.Zero, encodedMember, parameters);
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => members.CallObject(IntPtr.Zero, encodedMember, parameters);
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => Convert.ToBoolean(members.Call(IntPtr.Zero, encodedMember, parameters));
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
            public long GetInt64Value(string encodedMember) => Convert.ToInt64(members.Call(IntPtr.Zero, "get:" + encodedMember, null));
            public int GetInt32Value(string encodedMember) => Convert.ToInt32(members.Call(IntPtr.Zero, "get:" + encodedMember, null));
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

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaPeers.Keep(value.Handle, value);

        public static IntPtr ToJniHandle(IJavaObject value) => ToLocalJniHandle(value);

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : ToLocalJniHandle(new Java.Lang.String(text));

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = JavaPeers.Find(value)?.ToString();
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                DeleteLocalRef(value);
            }
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaPeers.Release(handle);

        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static void DeleteGlobalRef(IntPtr handle) { }

        public static IntPtr FindClass(string className) => JavaVM.ClassHandle(className.Replace('.', '/'));

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            var name = JavaVM.ObjectClass(handle);
            return name == null ? IntPtr.Zero : JavaVM.ClassHandle(name);
        }

        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.ObjectClass(handle)?.Replace('/', '.');

        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
        {
            var name = JavaVM.ClassName(classHandle);
            if (handle == IntPtr.Zero || name == null)
            {
                return false;
            }
            if (JavaVM.IsAssignable(JavaVM.ObjectClass(handle), name))
            {
                return true;
            }
            var peer = JavaPeers.Find(handle);
            return peer != null && peer.GetType().GetInterfaces().Concat(Ancestors(peer.GetType()))
                .Select(t => ((RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false))?.Name)
                .Any(n => JavaVM.IsAssignable(n, name));
        }

        static IEnumerable<Type> Ancestors(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                yield return type;
            }
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.MethodId(JavaVM.ClassName(kls), name + "." + signature);

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => GetMethodID(kls, name, signature);

        static object Call(IntPtr self, IntPtr methodId, JValue* args)
        {
            var (jniClass, member) = JavaVM.Method(methodId);
            return JavaVM.Call(jniClass, self, member, (JniArgumentValue*)args);
        }

        public static IntPtr CallObjectMethod(IntPtr self, IntPtr method) => CallObjectMethod(self, method, null);
        public static IntPtr CallObjectMethod(IntPtr self, IntPtr method, JValue* args) => JavaVM.ToHandle(Call(self, method, args));
        public static void CallVoidMethod(IntPtr self, IntPtr method) => Call(self, method, null);
        public static void CallVoidMethod(IntPtr self, IntPtr method, JValue* args) => Call(self, method, args);
        public static bool CallBooleanMethod(IntPtr self, IntPtr method) => Convert.ToBoolean(Call(self, method, null));
        public static bool CallBooleanMethod(IntPtr self, IntPtr method, JValue* args) => Convert.ToBoolean(Call(self, method, args));
        public static int CallIntMethod(IntPtr self, IntPtr method) => Convert.ToInt32(Call(self, method, null));
        public static int CallIntMethod(IntPtr self, IntPtr method, JValue* args) => Convert.ToInt32(Call(self, method, args));

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            if (!(JavaPeers.Find(handle) is Array source))
            {
                return null;
            }
            var copy = Array.CreateInstance(elementType, source.Length);
            for (var k = 0; k < source.Length; k++)
            {
                var value = source.GetValue(k);
                copy.SetValue(value is IntPtr element ? Java.Lang.Object.GetObject(element, JniHandleOwnership.DoNotTransfer, elementType) : value, k);
            }
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                DeleteLocalRef(handle);
            }
            return copy;
        }

        public static T[] GetArray<T>(IntPtr handle) => (T[])GetArray(handle, JniHandleOwnership.DoNotTransfer, typeof(T));

        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
            {
                return IntPtr.Zero;
            }
            var copy = (T[])array.Clone();
            return JavaPeers.Keep(JavaPeers.Add(copy), copy);
        }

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
