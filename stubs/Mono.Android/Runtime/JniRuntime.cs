// Platform stand-in: the JNI surface of Java.Interop and Android.Runtime.JNIEnv.
// Calls that must reach the Java side of a bound library go through JavaVM, where that side is registered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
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
            // Any name gets a class handle here, made on first request and reused afterwards;
            // Java.Interop's JniType looks the class up through JNI and throws when no such class
            // is loaded.
            PeerReference = new JniObjectReference(JavaVM.ClassHandle(name));
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    // The body of a Java member on the Java side: gets the receiver and the arguments as Java values (null for
    // static members and constructors; primitives as themselves, strings as string, an object made on the Java side as
    // that object, any other reference as its managed peer, arrays, lists and maps as copies of such values) and returns
    // its result the same way. A constructor returns the new object.
    public delegate object JavaMember(object self, object[] args);

    // A constant of a Java enum defined on the Java side.
    public sealed partial class JavaEnum
    {
        public JavaEnum(string name, int ordinal)
        {
            Name = name;
            Ordinal = ordinal;
        }

        public string Name { get; }

        public int Ordinal { get; }

        public override string ToString() => Name;
    }

    // The Java side of the bound libraries: each Java class is defined here under its JNI name with its
    // superclass, its interfaces and the bodies of its members, keyed "name.(sig)ret", "get:NAME.type", "set:NAME.type"
    // or "<init>.(sig)V". A call starts at the receiver's class (or the named class for static, nonvirtual and
    // constructor calls) and walks up the superclasses; a virtual call on a managed subclass or implementation that
    // overrides the member goes to its [Register] connector instead. The Java sides are the Java.*.dll assemblies
    // beside the program; each defines its classes in its module initializer.
    public static partial class JavaVM
    {
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly Dictionary<string, string[]> supertypes = new Dictionary<string, string[]>();
        static readonly Dictionary<string, JavaMember> members = new Dictionary<string, JavaMember>();
        static readonly Dictionary<Type, string> javaTypes = new Dictionary<Type, string>();
        static readonly Dictionary<IntPtr, string> objectClasses = new Dictionary<IntPtr, string>();
        static readonly Dictionary<IntPtr, object> heap = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, (string jniClass, string member)> methods = new Dictionary<IntPtr, (string, string)>();
        static readonly Dictionary<(Type, string), Delegate> overrides = new Dictionary<(Type, string), Delegate>();

        static JavaVM()
        {
            Define("java/lang/Enum", "name.()Ljava/lang/String;", (self, args) => ((JavaEnum)self).Name);
            Define("java/lang/Enum", "ordinal.()I", (self, args) => ((JavaEnum)self).Ordinal);
            foreach (var library in Directory.GetFiles(AppContext.BaseDirectory, "Java.*.dll"))
            {
                RuntimeHelpers.RunModuleConstructor(Assembly.LoadFrom(library).ManifestModule.ModuleHandle);
            }
        }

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

        // Defines a Java class whose objects are the Java side's instances of T.
        public static void DefineClass<T>(string jniName, string superName, params string[] interfaces)
        {
            DefineClass(jniName, superName, interfaces);
            lock (members)
            {
                javaTypes[typeof(T)] = jniName;
            }
        }

        public static void Define(string jniClass, string member, JavaMember body)
        {
            lock (members)
            {
                members[jniClass + "#" + member] = body;
            }
        }

        // A member of the class defined for T (see DefineClass<T>), with its receiver as a T.
        public static void Define<T>(string member, Func<T, object[], object> body)
        {
            string jniClass;
            lock (members)
            {
                jniClass = javaTypes[typeof(T)];
            }
            Define(jniClass, member, (self, args) => body((T)self, args));
        }

        public static void Define<T>(string member, Action<T, object[]> body) => Define<T>(member, (self, args) =>
        {
            body(self, args);
            return null;
        });

        // A Java enum with its constants (static fields), values() and valueOf(String).
        public static JavaEnum[] DefineEnum(string jniClass, params string[] names)
        {
            DefineClass(jniClass, "java/lang/Enum");
            var constants = names.Select((name, ordinal) => new JavaEnum(name, ordinal)).ToArray();
            foreach (var constant in constants)
            {
                NewObject(jniClass, constant);
                Define(jniClass, "get:" + constant.Name + ".L" + jniClass + ";", (self, args) => constant);
            }
            Define(jniClass, "values.()[L" + jniClass + ";", (self, args) => constants.Clone());
            Define(jniClass, "valueOf.(Ljava/lang/String;)L" + jniClass + ";", (self, args) => constants.FirstOrDefault(c => c.Name == (string)args[0])
                ?? throw new Java.Lang.IllegalArgumentException("No enum constant " + jniClass.Replace('/', '.') + "." + args[0]));
            return constants;
        }

        // A new object of a Java-side class, with no managed peer until one wraps its handle; the instance
        // (if any) is what the Java side's members get for it.
        public static IntPtr NewObject(string jniClass, object instance = null)
        {
            var handle = instance is IJavaObject peer ? peer.Handle : JavaPeers.NewHandle();
            lock (objectClasses)
            {
                objectClasses[handle] = jniClass;
                if (instance != null)
                {
                    heap[handle] = instance;
                    handles[instance] = handle;
                }
            }
            return handle;
        }

        // The JNI name of an object's class: the one it was made with on the Java side, else the [Register]
        // name of its managed peer's nearest bound type.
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

        internal static string Superclass(string jniClass)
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
            var values = Arguments(member, args);
            if (self != IntPtr.Zero && !nonvirtual && member.IndexOf('(') > 0 && ManagedOverride(JavaPeers.Find(self)?.GetType(), member) is Delegate handler)
            {
                return Run(handler, new object[] { JNIEnv.Handle, self }.Concat(values).ToArray());
            }
            var start = self == IntPtr.Zero || nonvirtual ? jniClass : ObjectClass(self) ?? jniClass;
            var constructor = member.StartsWith("<init>.");
            for (var type = start; type != null; type = Superclass(type))
            {
                JavaMember body;
                lock (members)
                {
                    members.TryGetValue(type + "#" + member, out body);
                }
                if (body != null)
                {
                    var result = body(FromHandle(self), values.Select(v => v is IntPtr handle ? FromHandle(handle) : v).ToArray());
                    return constructor && !(result is IntPtr) ? Made(jniClass, result) : result;
                }
                if (constructor)
                {
                    break;
                }
            }
            if (constructor)
            {
                return NewObject(jniClass);
            }
            throw new NotSupportedException("The Java side of " + (start ?? jniClass) + " has no " + member + " on this machine");
        }

        static IntPtr Made(string jniClass, object instance)
        {
            lock (objectClasses)
            {
                if (instance != null && handles.TryGetValue(instance, out var handle))
                {
                    return handle;
                }
            }
            return NewObject(jniClass, instance);
        }

        // A call from the Java side: a virtual call of the member on the target (a Java-side object or any
        // managed peer), with Java values in and out.
        public static unsafe object Invoke(object target, string member, params object[] args)
        {
            var self = Reference(target, false);
            var values = stackalloc JniArgumentValue[args.Length + 1];
            for (var k = 0; k < args.Length; k++)
            {
                values[k] = args[k] switch
                {
                    bool z => new JniArgumentValue(z),
                    sbyte b => new JniArgumentValue(b),
                    char c => new JniArgumentValue(c),
                    short s => new JniArgumentValue(s),
                    int i => new JniArgumentValue(i),
                    long j => new JniArgumentValue(j),
                    float f => new JniArgumentValue(f),
                    double d => new JniArgumentValue(d),
                    var reference => new JniArgumentValue(Reference(reference, true)),
                };
            }
            var result = Call(ObjectClass(self), self, member, values);
            return result is IntPtr handle ? FromHandle(handle) : result;
        }

        static object Run(Delegate handler, object[] args)
        {
            try
            {
                return handler.DynamicInvoke(args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }

        // The connector's n_* delegate when the type (a managed subclass or implementation, not a binding)
        // overrides the Java member, else null.
        static Delegate ManagedOverride(Type type, string member)
        {
            if (type == null || IsBinding(type))
            {
                return null;
            }
            lock (overrides)
            {
                if (overrides.TryGetValue((type, member), out var known))
                {
                    return known;
                }
            }
            Delegate handler = null;
            foreach (var (declared, implemented) in Implementations(type))
            {
                var register = declared.GetCustomAttribute<RegisterAttribute>(false);
                if (register?.Signature != null && register.Name + "." + register.Signature == member)
                {
                    if (!IsBinding(implemented.DeclaringType) && !string.IsNullOrEmpty(register.Connector))
                    {
                        var connector = register.Connector.Split(':');
                        var host = connector.Length > 1 ? FindType(connector[1].Split(',')[0].Trim(), declared.DeclaringType.Assembly) : declared.DeclaringType;
                        handler = (Delegate)Run(host.GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes).CreateDelegate<Func<Delegate>>(), new object[0]);
                    }
                    break;
                }
            }
            lock (overrides)
            {
                overrides[(type, member)] = handler;
            }
            return handler;
        }

        static IEnumerable<(MethodInfo declared, MethodInfo implemented)> Implementations(Type type)
        {
            var all = type.GetMethods(AnyInstance);
            for (var declaring = type; declaring != null; declaring = declaring.BaseType)
            {
                foreach (var method in declaring.GetMethods(AnyInstance | BindingFlags.DeclaredOnly).Where(m => m.IsVirtual))
                {
                    yield return (method, all.FirstOrDefault(m => m.GetBaseDefinition() == method.GetBaseDefinition()) ?? method);
                }
            }
            foreach (var contract in type.GetInterfaces())
            {
                var map = type.GetInterfaceMap(contract);
                for (var k = 0; k < map.InterfaceMethods.Length; k++)
                {
                    yield return (map.InterfaceMethods[k], map.TargetMethods[k]);
                }
            }
        }

        static bool IsBinding(Type type) => type.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true;

        internal static Type FindType(string name, Assembly first)
        {
            name = name.Replace('/', '+');
            return first.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                ?? throw new TypeLoadException("No type " + name);
        }

        // The arguments of a call, decoded by the JNI signature inside its member key.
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

        // A reference as the Java side sees it (see JavaMember).
        public static object FromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            lock (objectClasses)
            {
                if (heap.TryGetValue(handle, out var instance))
                {
                    return instance;
                }
            }
            object Value(object element) => element is IntPtr reference ? FromHandle(reference) : element is IJavaObject peer ? FromHandle(peer.Handle) : element;
            return JavaPeers.Find(handle) switch
            {
                Java.Lang.String text => text.ToString(),
                Array array when array.GetType().GetElementType().IsPrimitive || array is string[] => array.Clone(),
                Array array => array.Cast<object>().Select(Value).ToArray(),
                IDictionary map => map.Keys.Cast<object>().ToDictionary(Value, k => Value(map[k])),
                IList list => list.Cast<object>().Select(Value).ToList(),
                var peer => peer,
            };
        }

        // A reference result as a handle; one the Java side made is kept alive until its receiver takes it.
        public static IntPtr ToHandle(object result) => Reference(result, true);

        static IntPtr Reference(object value, bool keep)
        {
            switch (value)
            {
                case null:
                    return IntPtr.Zero;
                case IntPtr handle:
                    return handle;
                case string text:
                    return JNIEnv.NewString(text);
                case bool z:
                    return Reference(new Java.Lang.Boolean(z), keep);
                case int i:
                    return Reference(new Java.Lang.Integer(i), keep);
                case long j:
                    return Reference(new Java.Lang.Long(j), keep);
            }
            string jniClass;
            lock (objectClasses)
            {
                if (handles.TryGetValue(value, out var known))
                {
                    return known;
                }
                javaTypes.TryGetValue(value.GetType(), out jniClass);
            }
            if (jniClass != null)
            {
                return NewObject(jniClass, value);
            }
            object Element(object element) => element == null || element is string || element.GetType().IsPrimitive ? element : Reference(element, keep);
            object copy = value switch
            {
                IJavaObject peer => null,
                Array array when array.GetType().GetElementType().IsPrimitive || array is string[] => array.Clone(),
                Array array => array.Cast<object>().Select(Element).ToArray(),
                IDictionary map => map.Keys.Cast<object>().ToDictionary(Element, k => Element(map[k])),
                IList list => list.Cast<object>().Select(Element).ToList(),
                _ => throw new InvalidCastException("Not a Java reference: " + value.GetType()),
            };
            var reference = copy == null ? ((IJavaObject)value).Handle : JavaPeers.Add(copy);
            return keep || copy != null ? JavaPeers.Keep(reference, copy ?? value) : reference;
        }

        // An element of a Java container as the managed type a binding asks for.
        public static object ToManaged(object element, Type type)
        {
            if (element is IJavaObject peer && !type.IsInstanceOfType(peer))
            {
                element = peer.Handle;
            }
            if (element is IntPtr handle)
            {
                return type == typeof(string) ? JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer) : Java.Lang.Object.GetObject(handle, JniHandleOwnership.DoNotTransfer, type);
            }
            return element;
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

        // A virtual call, or, from a managed subclass (a base call), a nonvirtual one on its nearest bound class.
        internal unsafe object CallVirtual(IJavaPeerable self, string member, JniArgumentValue* args)
        {
            var bound = self.JniPeerMembers;
            return bound == null || bound.ManagedPeerType == self.GetType()
                ? Call(self.PeerReference.Handle, member, args)
                : JavaVM.Call(bound.JniPeerTypeName, self.PeerReference.Handle, member, args, true);
        }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            /// <summary>
            /// The declaring type is ignored, and the Java side builds the object from the
            /// constructor key right away; in Java.Interop the declaring type picks which Java
            /// class is allocated and constructed.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => members.CallObject(IntPtr.Zero, "<init>." + constructorSignature, parameters);

            /// <summary>
            /// The constructor already ran in StartCreateInstance, so this stub leaves nothing to
            /// do here; Java.Interop can run the Java constructor on the allocated instance at this
            /// step instead.
            /// </summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JavaVM.ToHandle(members.CallVirtual(self, encodedMember, parameters)));
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.CallObject(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.CallVirtual(self, encodedMember, parameters);
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters);
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(self.PeerReference.Handle, encodedMember, parameters, true);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean(members.CallVirtual(self, encodedMember, parameters));
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(members.CallVirtual(self, encodedMember, parameters));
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
    }

    public static class TypeManager
    {
        static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registrations = new List<(string[], Converter<string, Type>[])>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            // Registrations are only stored; nothing in this stub looks types up through them,
            // unlike Xamarin.Android, where registered package lookups serve Java-to-managed type
            // lookup.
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
    }

    public static unsafe partial class JNIEnv
    {
        /// <summary>
        /// Always IntPtr.Zero here; in Xamarin.Android this is the calling thread's JNIEnv pointer.
        /// JavaVM.Call still passes it as the first argument to n_* connector delegates, which take
        /// the env in that slot.
        /// </summary>
        public static IntPtr Handle => IntPtr.Zero;

        /// <summary>
        /// Returns the peer's own handle, kept through JavaPeers, rather than a new local
        /// reference, so the result equals value.Handle; Xamarin.Android makes a new local
        /// reference here.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaPeers.Keep(value.Handle, value);

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : ToLocalJniHandle(new Java.Lang.String(text));

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = JavaPeers.Find(value)?.ToString();
            // Only TransferLocalRef releases the handle. TransferGlobalRef is treated like
            // DoNotTransfer here, whereas Xamarin.Android also deletes a global reference whose
            // ownership is transferred.
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                DeleteLocalRef(value);
            }
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaPeers.Release(handle);

        /// <summary>
        /// Returns the same handle instead of a new global reference, and DeleteGlobalRef below
        /// does nothing, so a global reference here is the original handle and deleting it has no
        /// effect; in JNI, NewGlobalRef yields a separate reference that DeleteGlobalRef frees.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static void DeleteGlobalRef(IntPtr handle) { }

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            var name = JavaVM.ObjectClass(handle);
            return name == null ? IntPtr.Zero : JavaVM.ClassHandle(name);
        }

        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.ObjectClass(handle)?.Replace('/', '.');

        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
        {
            var name = JavaVM.ClassName(classHandle);
            // A null handle gives false here; JNI's IsInstanceOf returns true for a null object,
            // since null can be cast to any class.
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

        /// <summary>
        /// Every call makes a new method ID, and no member lookup happens, so an unknown name or
        /// signature is only found out when the method is called; JNI's GetMethodID returns the
        /// same ID for the same method and throws NoSuchMethodError when there is none.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.MethodId(JavaVM.ClassName(kls), name + "." + signature);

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
            // As in GetString, only TransferLocalRef releases the source handle; a transferred
            // global reference is left as it is.
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                DeleteLocalRef(handle);
            }
            return copy;
        }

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
