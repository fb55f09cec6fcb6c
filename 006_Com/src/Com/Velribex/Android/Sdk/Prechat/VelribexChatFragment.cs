/*
 * Exposes a Java chat fragment to C# as an AndroidX Fragment subclass. The public constructor
 * creates the Java object for the runtime type and binds it to this wrapper. OnCreateView and
 * OnDestroyView forward to the Java implementations, so the view is built and torn down on the
 * Java side while C# subclasses can still override both.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Prechat
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatFragment']"
    [global::Android.Runtime.Register("com/velribex/android/sdk/prechat/VelribexChatFragment", DoNotGenerateAcw=true)]
    public class VelribexChatFragment : global::AndroidX.Fragment.App.Fragment
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/VelribexChatFragment", typeof (VelribexChatFragment));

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
        /// The runtime uses this to wrap a Java instance that already exists. The transfer argument
        /// decides whether the given reference is taken over.
        /// </summary>
        protected VelribexChatFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatFragment']/constructor[@name='VelribexChatFragment' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe VelribexChatFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created this object first and is now
            // activating its managed peer. In that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType gives a C# subclass a Java object of its own type. SetHandle
                // binds the wrapper before FinishCreateInstance runs the ()V constructor, so any
                // callback during construction can reach this instance.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatFragment']/method[@name='onCreateView' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='android.os.Bundle']]"
        [Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler")]
        public override unsafe global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            const string __id = "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null argument travels to Java as a null reference.
                __args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
                __args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : container.Handle);
                __args [2] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : savedInstanceState.Handle);
                // The Java method is found by name and signature in the member table. GetObject
                // takes over the returned view's local reference, and a Java null gives null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the argument wrappers alive until the Java call has returned, so a garbage
                // collection in the middle of the call cannot release the handles passed in.
                global::System.GC.KeepAlive (inflater);
                global::System.GC.KeepAlive (container);
                global::System.GC.KeepAlive (savedInstanceState);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatFragment']/method[@name='onDestroyView' and count(parameter)=0]"
        [Register ("onDestroyView", "()V", "GetOnDestroyViewHandler")]
        public override unsafe void OnDestroyView ()
        {
            const string __id = "onDestroyView.()V";
            try {
                // Runs the Java onDestroyView of this class. A C# override that does not call base
                // skips that step.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
    }
}
