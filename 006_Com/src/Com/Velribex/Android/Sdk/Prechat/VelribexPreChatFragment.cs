/*
 * Exposes a Java pre-chat fragment to C# and lets it act as a connection listener. Calls flow both
 * ways. The static n_OnConnected and n_OnDisconnected callbacks, named by the Register handler
 * strings, turn Java calls into calls on the managed OnConnected and OnDisconnected. Those managed
 * methods in turn invoke the Java implementations. NewInstance asks Java to build a fragment from
 * a PreChatForm, and the view lifecycle methods forward to Java in the same way as the chat
 * fragment does.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Prechat
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexPreChatFragment']"
    [global::Android.Runtime.Register("com/velribex/android/sdk/prechat/VelribexPreChatFragment", DoNotGenerateAcw = true)]
    public class VelribexPreChatFragment : global::AndroidX.Fragment.App.Fragment, global::Com.Velribex.Android.Sdk.Chatlog.ConnectionFragment.IConnectionListener
    {
        /// <summary>
        /// Member table for this class. Every instance and static call below looks up its Java
        /// method here by name and signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/VelribexPreChatFragment", typeof (VelribexPreChatFragment));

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

        static Delegate cb_onConnected;
#pragma warning disable 0169
        /// <summary>
        /// Builds the JNI callback for onConnected once and caches it in cb_onConnected.
        /// JNINativeWrapper.CreateDelegate wraps the method so that a managed exception is handled
        /// before control returns to Java.
        /// </summary>
        static Delegate GetOnConnectedHandler()
        {
            if (cb_onConnected == null)
                cb_onConnected = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnConnected);
            return cb_onConnected;
        }

        /// <summary>
        /// Called when Java invokes onConnected. It finds the existing managed peer without taking
        /// ownership of the reference, then calls the virtual OnConnected so that any C# override
        /// runs.
        /// </summary>
        static void n_OnConnected(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Velribex.Android.Sdk.Prechat.VelribexPreChatFragment __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.VelribexPreChatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnected();
        }
#pragma warning restore 0169

        static Delegate cb_onDisconnected;
#pragma warning disable 0169
        static Delegate GetOnDisconnectedHandler()
        {
            if (cb_onDisconnected == null)
                cb_onDisconnected = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDisconnected);
            return cb_onDisconnected;
        }

        /// <summary>
        /// Same path as n_OnConnected, for disconnection.
        /// </summary>
        static void n_OnDisconnected(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Velribex.Android.Sdk.Prechat.VelribexPreChatFragment __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.VelribexPreChatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnected();
        }
#pragma warning restore 0169

        /// <summary>
        /// The runtime uses this to wrap a Java instance that already exists. The transfer argument
        /// decides whether the given reference is taken over.
        /// </summary>
        protected VelribexPreChatFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexPreChatFragment']/constructor[@name='VelribexPreChatFragment' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe VelribexPreChatFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java created this object first and is activating the
            // managed peer. In that case the constructor returns without creating another Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creating the object for GetType lets a C# subclass get a matching Java object.
                // The handle is bound before the ()V constructor runs, so callbacks during
                // construction find this wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexPreChatFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.prechat.PreChatForm']]"
        [Register ("newInstance", "(Lcom/velribex/android/sdk/prechat/PreChatForm;)Lcom/velribex/android/sdk/prechat/VelribexPreChatFragment;", "")]
        public static unsafe global::Com.Velribex.Android.Sdk.Prechat.VelribexPreChatFragment NewInstance (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm preChatForm)
        {
            const string __id = "newInstance.(Lcom/velribex/android/sdk/prechat/PreChatForm;)Lcom/velribex/android/sdk/prechat/VelribexPreChatFragment;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null form is sent to Java as a null reference.
                __args [0] = new JniArgumentValue (preChatForm == null ? IntPtr.Zero : preChatForm.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetObject takes over the local reference to the fragment Java returned. If a
                // managed peer is already registered for that object, GetObject returns it.
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Prechat.VelribexPreChatFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the form wrapper alive until newInstance has returned, so its handle stays
                // valid during the call.
                global::System.GC.KeepAlive (preChatForm);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexPreChatFragment']/method[@name='onConnected' and count(parameter)=0]"
        [Register ("onConnected", "()V", "GetOnConnectedHandler")]
        public virtual unsafe void OnConnected ()
        {
            const string __id = "onConnected.()V";

            try {
                // On a C# subclass, InvokeVirtualVoidMethod calls this class's Java implementation
                // instead of re-entering the managed override. An override that calls base
                // therefore does not loop back through n_OnConnected.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexPreChatFragment']/method[@name='onDisconnected' and count(parameter)=0]"
        [Register ("onDisconnected", "()V", "GetOnDisconnectedHandler")]
        public virtual unsafe void OnDisconnected ()
        {
            const string __id = "onDisconnected.()V";

            try {
                // Uses the same dispatch as OnConnected, so a base call from a C# override reaches
                // the Java onDisconnected without recursion.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexPreChatFragment']/method[@name='onCreateView' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='android.os.Bundle']]"
        [Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler")]
        public override unsafe global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            const string __id = "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null argument reaches Java as a null reference.
                __args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
                __args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : container.Handle);
                __args [2] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : savedInstanceState.Handle);
                // GetObject takes over the returned local reference, and a Java null view gives
                // null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the argument wrappers alive until the Java call returns, so their handles
                // stay valid throughout.
                global::System.GC.KeepAlive (inflater);
                global::System.GC.KeepAlive (container);
                global::System.GC.KeepAlive (savedInstanceState);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexPreChatFragment']/method[@name='onDestroyView' and count(parameter)=0]"
        [Register ("onDestroyView", "()V", "GetOnDestroyViewHandler")]
        public override unsafe void OnDestroyView ()
        {
            const string __id = "onDestroyView.()V";
            try {
                // Runs the Java onDestroyView of this class. A C# override that skips base also
                // skips this step.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
    }
}
