/*
 * Exposes a Java lifecycle adapter class to managed code through one method, callMethods, which
 * passes an owner, a lifecycle event, an onAny flag and a logger to the Java object. Calls go both
 * ways. A managed caller reaches Java through CallMethods and the shared _members table. Java
 * reaches a managed override through the lazily built callback delegate and its static entry
 * point, which rebuilds managed peers from raw JNI handles before calling CallMethods. Managed
 * code can only get an instance by wrapping an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Api {
	// Metadata.xml XPath class reference: path="/package[@name='com.velribex.android.sdk.api']/class[@name='ChatClient_LifecycleAdapter']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/api/ChatClient_LifecycleAdapter", DoNotGenerateAcw=true)]
	public class ChatClient_LifecycleAdapter : global::Java.Lang.Object, global::AndroidX.Lifecycle.IGeneratedAdapter {
		/// <summary>
		/// One member table shared by every instance; it holds the JNI class handle and caches
		/// method IDs, so each name-and-signature key is resolved once and reused.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/api/ChatClient_LifecycleAdapter", typeof (ChatClient_LifecycleAdapter));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this binding stands for. When a managed subclass is running, invoke calls compare
		/// against these, so a base call is dispatched non-virtually instead of looping back into
		/// the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected ChatClient_LifecycleAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_callMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute below when a managed subclass overrides
		/// CallMethods; the native-callable delegate is built on first request and kept in the
		/// static field for later registrations.
		/// </summary>
		static Delegate GetCallMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_Handler ()
		{
			if (cb_callMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_ == null)
				cb_callMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CallMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_);
			return cb_callMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_;
		}

		/// <summary>
		/// Entry point Java calls for the overridden method. Every handle is borrowed from the JNI
		/// call frame, hence DoNotTransfer: the rebuilt peers must not free references they don't
		/// own.
		/// </summary>
		static void n_CallMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner, IntPtr native_e, bool onAny, IntPtr native_logger)
		{
			global::Com.Velribex.Android.Sdk.Api.ChatClient_LifecycleAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.ChatClient_LifecycleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Lifecycle.ILifecycleOwner owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Lifecycle.Lifecycle.Event e = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.Lifecycle.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Lifecycle.MethodCallsLogger logger = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MethodCallsLogger> (native_logger, JniHandleOwnership.DoNotTransfer);
			__this.CallMethods (owner, e, onAny, logger);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.api']/class[@name='ChatClient_LifecycleAdapter']/method[@name='callMethods' and count(parameter)=4 and parameter[1][@type='android.arch.lifecycle.LifecycleOwner'] and parameter[2][@type='android.arch.lifecycle.Lifecycle.Event'] and parameter[3][@type='boolean'] and parameter[4][@type='android.arch.lifecycle.MethodCallsLogger']]"
		[Register ("callMethods", "(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/Lifecycle$Event;ZLandroidx/lifecycle/MethodCallsLogger;)V", "GetCallMethods_Landroid_arch_lifecycle_LifecycleOwner_Landroid_arch_lifecycle_Lifecycle_Event_ZLandroid_arch_lifecycle_MethodCallsLogger_Handler")]
		public virtual unsafe void CallMethods (global::AndroidX.Lifecycle.ILifecycleOwner owner, global::AndroidX.Lifecycle.Lifecycle.Event e, bool onAny, global::AndroidX.Lifecycle.MethodCallsLogger logger)
		{
			const string __id = "callMethods.(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/Lifecycle$Event;ZLandroidx/lifecycle/MethodCallsLogger;)V";

			// The four arguments live on the stack only for the duration of the call; a null
			// managed argument becomes a Java null (IntPtr.Zero).
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : e.Handle);
			__args [2] = new JniArgumentValue (onAny);
			__args [3] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : logger.Handle);
			try {
				// Dispatches virtually when this object is exactly the bound type, and
				// non-virtually when a managed subclass is running, so a subclass that calls base
				// ends in the Java implementation rather than recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until Java returns; without this the
				// collector could finalize them mid-call and release the handles already placed in
				// the argument array.
				global::System.GC.KeepAlive (owner);
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (logger);
			}
		}

	}
}
