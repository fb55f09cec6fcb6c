/*
 * Presents a Java ChatConfig object to C# as IChatConfig, whose three read-only properties give
 * the email-transcript setting, whether file sending is enabled and the pre-chat form.
 * IChatConfigInvoker carries calls in both directions. When C# reads a property on a Java object,
 * the invoker uses JNI method IDs that it looks up lazily on that object's own class and caches
 * per wrapper. When Java calls a managed implementation, the call enters through the static n_
 * callbacks that the Register handler strings name. Each invoker holds one global class reference,
 * taken in its constructor and released in Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']"
    [Register("com/velribex/android/sdk/api/ChatConfig", "", "Com.Velribex.Android.Sdk.Api.IChatConfigInvoker")]
    public interface IChatConfig : global::Com.Velribex.Android.Sdk.Api.IChatApiConfig
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']/method[@name='getEmailTranscript' and count(parameter)=0]"
        global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript EmailTranscript {
            // The handler string names the invoker type and the ZentaVan assembly that Java calls
            // resolve to; renaming either breaks the binding at run time.
            [Register ("getEmailTranscript", "()Lcom/velribex/android/sdk/prechat/EmailTranscript;", "GetGetEmailTranscriptHandler:Com.Velribex.Android.Sdk.Api.IChatConfigInvoker, ZentaVan")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']/method[@name='isFileSendingEnabled' and count(parameter)=0]"
        bool IsFileSendingEnabled {
            // The "()Z" signature marks a no-argument method that returns a Java boolean. It must
            // match the Java method exactly or the lookup fails.
            [Register ("isFileSendingEnabled", "()Z", "GetIsFileSendingEnabledHandler:Com.Velribex.Android.Sdk.Api.IChatConfigInvoker, ZentaVan")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']/method[@name='getPreChatForm' and count(parameter)=0]"
        global::Com.Velribex.Android.Sdk.Prechat.PreChatForm PreChatForm {
            // The returned form can be passed to VelribexPreChatFragment.NewInstance.
            [Register ("getPreChatForm", "()Lcom/velribex/android/sdk/prechat/PreChatForm;", "GetGetPreChatFormHandler:Com.Velribex.Android.Sdk.Api.IChatConfigInvoker, ZentaVan")]
            get;
        }
    }

    /// <summary>
    /// Wraps a Java object received as a ChatConfig so that its methods can be called from C#.
    /// DoNotGenerateAcw means no Java wrapper class is produced for it, because the Java type
    /// already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/velribex/android/sdk/api/ChatConfig", DoNotGenerateAcw=true)]
    internal class IChatConfigInvoker : global::Java.Lang.Object, IChatConfig
    {
        /// <summary>
        /// Member table keyed by the interface's JNI name. java_class_ref reads the interface class
        /// from it for the instanceof check in Validate.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/api/ChatConfig", typeof (IChatConfigInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class, not to the interface. It is set
        /// once in the constructor, used for every method-ID lookup and deleted in Dispose.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer already registered for the handle, or creates one if there is
        /// none. The transfer argument decides whether the caller's local reference is taken over.
        /// </summary>
        public static IChatConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IChatConfig> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle. A Java object that does not
        /// implement ChatConfig is therefore rejected with an InvalidCastException naming its
        /// actual class, and it never gets a wrapper.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.velribex.android.sdk.api.ChatConfig"));
            return handle;
        }

        /// <summary>
        /// The class reference is freed before the base releases the object handle. Zeroing it
        /// makes a repeated Dispose skip the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IChatConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The object's class is promoted to a global reference and the local one is dropped at
            // once. The class then stays valid across later calls without holding a local
            // reference slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getEmailTranscript;
#pragma warning disable 0169
        /// <summary>
        /// Builds the callback delegate on the first request and reuses it afterwards, so Java
        /// always receives the same delegate.
        /// </summary>
        static Delegate GetGetEmailTranscriptHandler ()
        {
            if (cb_getEmailTranscript == null)
                cb_getEmailTranscript = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmailTranscript);
            return cb_getEmailTranscript;
        }

        /// <summary>
        /// Runs when Java calls getEmailTranscript on a managed IChatConfig implementation. It
        /// finds that object without taking ownership of the incoming reference, reads the property
        /// and returns the result to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetEmailTranscript (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IChatConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EmailTranscript);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first read of EmailTranscript, then reused for the lifetime of this
        /// wrapper.
        /// </summary>
        IntPtr id_getEmailTranscript;
        public unsafe global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript EmailTranscript {
            get {
                if (id_getEmailTranscript == IntPtr.Zero)
                    id_getEmailTranscript = JNIEnv.GetMethodID (class_ref, "getEmailTranscript", "()Lcom/velribex/android/sdk/prechat/EmailTranscript;");
                // GetObject takes over the returned local reference and frees it. A Java null
                // gives a null result.
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript> (JNIEnv.CallObjectMethod (this.Handle, id_getEmailTranscript), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isFileSendingEnabled;
#pragma warning disable 0169
        static Delegate GetIsFileSendingEnabledHandler ()
        {
            if (cb_isFileSendingEnabled == null)
                cb_isFileSendingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFileSendingEnabled);
            return cb_isFileSendingEnabled;
        }

        /// <summary>
        /// A boolean crosses JNI by value, so unlike the object callbacks no reference is created
        /// for the result.
        /// </summary>
        static bool n_IsFileSendingEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IChatConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsFileSendingEnabled;
        }
#pragma warning restore 0169

        IntPtr id_isFileSendingEnabled;
        public unsafe bool IsFileSendingEnabled {
            get {
                if (id_isFileSendingEnabled == IntPtr.Zero)
                    id_isFileSendingEnabled = JNIEnv.GetMethodID (class_ref, "isFileSendingEnabled", "()Z");
                return JNIEnv.CallBooleanMethod (this.Handle, id_isFileSendingEnabled);
            }
        }

        static Delegate cb_getPreChatForm;
#pragma warning disable 0169
        static Delegate GetGetPreChatFormHandler ()
        {
            if (cb_getPreChatForm == null)
                cb_getPreChatForm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreChatForm);
            return cb_getPreChatForm;
        }

        /// <summary>
        /// Follows the same path as n_GetEmailTranscript, applied to the pre-chat form.
        /// </summary>
        static IntPtr n_GetPreChatForm (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IChatConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PreChatForm);
        }
#pragma warning restore 0169

        IntPtr id_getPreChatForm;
        public unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm PreChatForm {
            get {
                if (id_getPreChatForm == IntPtr.Zero)
                    id_getPreChatForm = JNIEnv.GetMethodID (class_ref, "getPreChatForm", "()Lcom/velribex/android/sdk/prechat/PreChatForm;");
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.PreChatForm> (JNIEnv.CallObjectMethod (this.Handle, id_getPreChatForm), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
