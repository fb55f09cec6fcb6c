/*
 * Extends AgentsObserver with a Java class that takes an Android Context at construction and
 * supplies its own Java update(Map). Its lookup table, class handle and connector field hide those
 * of AgentsObserver. As a result, Java calls to update(Map) on this class enter its own n_Update
 * and reach the managed override. The managed Update passes the map on to the Java method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Velribex.Android.Sdk.Data.Observers {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AgentsTypingObserver']"
		[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/AgentsTypingObserver", DoNotGenerateAcw=true)]
		public abstract partial class AgentsTypingObserver : global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver {
			/// <summary>
			/// The new modifier hides the AgentsObserver table, so the method lookups below use
			/// this class's Java name.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/AgentsTypingObserver", typeof (AgentsTypingObserver));

			static Delegate cb_update_Ljava_util_Map_;

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Peer constructor for a Java object that already exists; no Java constructor runs.
			/// </summary>
			protected AgentsTypingObserver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AgentsTypingObserver']/constructor[@name='AgentsTypingObserver' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe AgentsTypingObserver (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java object to this peer.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/content/Context;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null context is sent as a null handle.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
					// Creates the Java object with the Context constructor signature. The same
					// signature and arguments then go to FinishCreateInstance, which runs that
					// constructor.
					SetHandle (_members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

			private static Delegate GetUpdate_Ljava_util_Map_Handler ()
			{
				if (cb_update_Ljava_util_Map_ == null)
					cb_update_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Map_);
				return cb_update_Ljava_util_Map_;
			}

			/// <summary>
			/// Same path as the base connector, but it resolves the peer as AgentsTypingObserver.
			/// </summary>
			static void n_Update_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agents)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.AgentsTypingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var agents = global::Android.Runtime.JavaDictionary<string, global::Com.Velribex.Android.Sdk.Model.Agent?>.FromJniHandle (native_agents, JniHandleOwnership.DoNotTransfer);
				__this.Update (agents);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AgentsTypingObserver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register ("update", "(Ljava/util/Map;)V", "GetUpdate_Ljava_util_Map_Handler")]
			protected override unsafe void Update (global::System.Collections.Generic.IDictionary<string, global::Com.Velribex.Android.Sdk.Model.Agent?>? agents)
			{
				const string __id = "update.(Ljava/util/Map;)V";
				// Local reference to a Java map built from agents; the finally block deletes it
				// even if the call throws.
				var native_agents = global::Android.Runtime.JavaDictionary<string, global::Com.Velribex.Android.Sdk.Model.Agent?>.ToLocalJniHandle (agents);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_agents);
					// For a managed subclass, the runtime makes a nonvirtual call to this class's
					// Java update(Map), so base.Update reaches the Java code instead of looping
					// back into the override.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_agents);
				}
			}

		}
	}

#pragma warning restore 1591
