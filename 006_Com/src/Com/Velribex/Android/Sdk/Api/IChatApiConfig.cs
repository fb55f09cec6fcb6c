/*
 * Exposes a Java interface that has no methods as a managed interface, plus an invoker that wraps
 * Java objects implementing it. The invoker checks each handle against the Java interface class
 * before the base constructor takes the reference, so a wrong object fails at wrap time and not on
 * later use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatApiConfig']"
    [Register ("com/velribex/android/sdk/api/ChatApiConfig", "", "Com.Velribex.Android.Sdk.Api.IChatApiConfigInvoker")]
    public partial interface IChatApiConfig : IJavaObject
    {
    }

    [global::Android.Runtime.Register ("com/velribex/android/sdk/api/ChatApiConfig", DoNotGenerateAcw=true)]
    internal class IChatApiConfigInvoker : global::Java.Lang.Object, IChatApiConfig
    {
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/api/ChatApiConfig", typeof (IChatApiConfigInvoker));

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
        /// Uses JNIEnv.IsInstanceOf against the cached class handle. If the check fails, the error
        /// names the object's actual Java class and the expected interface, and no wrapper is
        /// created.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.velribex.android.sdk.api.ChatApiConfig"));
            return handle;
        }

        /// <summary>
        /// Validate runs as the argument to base, so it executes before any ownership of the handle
        /// is taken.
        /// </summary>
        public IChatApiConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}
    }
}
