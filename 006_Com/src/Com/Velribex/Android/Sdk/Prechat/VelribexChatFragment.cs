using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Prechat
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatFragment']"
    [global::Android.Runtime.Register("com/velribex/android/sdk/prechat/VelribexChatFragment", DoNotGenerateAcw=true)]
    public class VelribexChatFragment : global::AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// All JNI lookups for this fragment resolve through this table keyed by its Java class
        /// name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/VelribexChatFragment", typeof (VelribexChatFragment));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Lets the runtime choose between calling Java directly and routing through a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java fragment, for example when a fragment
        /// manager recreates it.
        /// </summary>
        protected VelribexChatFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatFragment']/constructor[@name='VelribexChatFragment' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe VelribexChatFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a subclass activation has already attached a Java peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // Ownership of the new local reference moves to this wrapper, which must happen
                // before FinishCreateInstance runs the Java constructor on it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            finally {
            }
        }
    }
}
