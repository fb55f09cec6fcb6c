/*
 * Mirrors a Java enum with DISABLED and PROMPT constants as a sealed managed class. Each constant
 * is fetched from its Java static field on every read rather than stored in C#. ValueOf and Values
 * call the enum's static Java methods by name and signature through the shared member table. Every
 * returned local reference is handed to GetObject or GetArray, which take it over and release it.
 */
using System;
using Com.Velribex.Android.Sdk.Api;
using Java.Interop;

using Android.Runtime;

namespace Com.Velribex.Android.Sdk.Prechat
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='EmailTranscript']"
    [global::Android.Runtime.Register("com/velribex/android/sdk/prechat/EmailTranscript", DoNotGenerateAcw=true)]
    public sealed class EmailTranscript : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='EmailTranscript']/field[@name='DISABLED']"
        [Register ("DISABLED")]
        public static global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript Disabled {
            get {
                // The id joins the Java field name to its type signature. Both parts must match
                // the Java class or the lookup fails at run time.
                const string __id = "DISABLED.Lcom/velribex/android/sdk/prechat/EmailTranscript;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                // Each read yields a fresh local reference that GetObject takes over and frees, so
                // reading this property in a loop does not pile up references.
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='EmailTranscript']/field[@name='PROMPT']"
        [Register ("PROMPT")]
        public static global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript Prompt {
            get {
                const string __id = "PROMPT.Lcom/velribex/android/sdk/prechat/EmailTranscript;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// XAPeerMembers resolves the Java class by this name. Both class_ref and ThresholdClass
        /// read its handle from here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/EmailTranscript", typeof (EmailTranscript));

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
        /// The runtime uses this to wrap an existing Java constant. Because the constructor is
        /// internal, code outside this assembly cannot create new enum values.
        /// </summary>
        internal EmailTranscript(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='EmailTranscript']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/velribex/android/sdk/prechat/EmailTranscript;", "")]
        public static unsafe global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript ValueOf (string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/velribex/android/sdk/prechat/EmailTranscript;";

            // The Java string is a local reference created here and deleted in finally, so it is
            // released even when valueOf throws for an unknown name.
            var native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='EmailTranscript']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/velribex/android/sdk/prechat/EmailTranscript;", "")]
        public static unsafe global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript[] Values ()
        {
            const string __id = "values.()[Lcom/velribex/android/sdk/prechat/EmailTranscript;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray copies the Java array into a new managed array of wrappers and releases
                // the Java reference. Each call therefore returns a separate array.
                return (global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript));
            } finally {
            }
        }
    }
}
