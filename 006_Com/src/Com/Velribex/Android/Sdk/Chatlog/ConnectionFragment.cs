/*
 * Binds a Java Fragment subclass and its nested listener interface, which has connect and
 * disconnect callbacks. The fragment wrapper adds no methods beyond the peer plumbing. The
 * listener invoker works in both directions. Static n_ methods receive calls from Java and forward
 * them to a managed implementation. The instance methods forward managed calls to a Java
 * implementation by method name and JNI signature. Each callback's native delegate is created
 * lazily on first request and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Chatlog
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.chatlog']/class[@name='ConnectionFragment']"
    [global::Android.Runtime.Register ("com/velribex/android/sdk/chatlog/ConnectionFragment", DoNotGenerateAcw=true)]
    public partial class ConnectionFragment : global::AndroidX.Fragment.App.Fragment
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/chatlog/ConnectionFragment", typeof (ConnectionFragment));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime activation constructor for wrapping an existing Java fragment. transfer decides
        /// ownership of the JNI reference.
        /// </summary>
        protected ConnectionFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.chatlog']/interface[@name='ConnectionFragment.ConnectionListener']"
        [Register ("com/velribex/android/sdk/chatlog/ConnectionFragment$ConnectionListener", "", "Com.Velribex.Android.Sdk.Chatlog.ConnectionFragment/IConnectionListenerInvoker")]
        public partial interface IConnectionListener : IJavaObject
        {
            /// <summary>
            /// The connector string names the static method that supplies the native delegate,
            /// followed by the type and assembly that hold it after the colon. The delegate must
            /// stay in the invoker, or registration cannot find it.
            /// </summary>
            [Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Velribex.Android.Sdk.Chatlog.ConnectionFragment/IConnectionListenerInvoker, ZentaVan")]
            void OnConnected ();

            [Register ("onDisconnected", "()V", "GetOnDisconnectedHandler:Com.Velribex.Android.Sdk.Chatlog.ConnectionFragment/IConnectionListenerInvoker, ZentaVan")]
            void OnDisconnected ();
        }

        /// <summary>
        /// Wraps Java objects that implement the listener, and also hosts the native callbacks that
        /// Java uses to reach managed implementations.
        /// </summary>
        [global::Android.Runtime.Register ("com/velribex/android/sdk/chatlog/ConnectionFragment$ConnectionListener", DoNotGenerateAcw=true)]
        internal class IConnectionListenerInvoker : global::Java.Lang.Object, IConnectionListener
        {
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/chatlog/ConnectionFragment$ConnectionListener", typeof (IConnectionListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Rejects a handle whose Java object does not implement the listener, before the base
            /// constructor takes it. The InvalidCastException names the object's real class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.velribex.android.sdk.chatlog.ConnectionFragment.ConnectionListener"));
                return handle;
            }

            public IConnectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}

            static Delegate cb_onConnected;
#pragma warning disable 0169
            /// <summary>
            /// Lazily wraps n_OnConnected once. The same delegate is returned on every later call,
            /// so repeated registration does not build new wrappers.
            /// </summary>
            static Delegate GetOnConnectedHandler ()
            {
                if (cb_onConnected == null)
                    cb_onConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnected);
                return cb_onConnected;
            }

            static void n_OnConnected (IntPtr jnienv, IntPtr native__this)
            {
                // Finds the managed listener that backs the Java object without taking over its
                // reference, then calls its OnConnected.
                global::Java.Lang.Object.GetObject<IConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnConnected ();
            }

            static Delegate cb_onDisconnected;
            static Delegate GetOnDisconnectedHandler ()
            {
                if (cb_onDisconnected == null)
                    cb_onDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisconnected);
                return cb_onDisconnected;
            }

            static void n_OnDisconnected (IntPtr jnienv, IntPtr native__this)
            {
                // Same path as the connect callback. Java's onDisconnected reaches the managed
                // OnDisconnected through the object found by handle.
                global::Java.Lang.Object.GetObject<IConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDisconnected ();
            }
#pragma warning restore 0169

            public unsafe void OnConnected ()
            {
                // The Java method takes no parameters, so the argument pointer is null. The string
                // is the method name joined to its "()V" signature.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onConnected.()V", this, null);
            }

            public unsafe void OnDisconnected ()
            {
                // Forwards to Java's onDisconnected in the same way, by name and signature with no
                // arguments.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onDisconnected.()V", this, null);
            }
        }
    }
}
