/*
 * Binds a Java observer that receives a map of agents keyed by string, for managed subclasses that
 * override the protected Update(IDictionary). Java calls to update(Map) enter through the cached
 * connector delegate and n_Update. n_Update wraps the Java map as a dictionary before calling the
 * override. The constructor creates and attaches the Java peer. AgentsObserverInvoker covers Java
 * instances without a managed subclass by converting a dictionary back into a Java map and
 * invoking the Java method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Velribex.Android.Sdk.Data.Observers {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AgentsObserver']"
		[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/AgentsObserver", DoNotGenerateAcw=true)]
		public abstract partial class AgentsObserver : global::Java.Lang.Object, global::Java.Util.IObserver {
			/// <summary>
			/// Shared lookup table for the Java class; AgentsTypingObserver hides it with its own,
			/// so the members here bind to this class only.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/AgentsObserver", typeof (AgentsObserver));

			/// <summary>
			/// Filled lazily by GetUpdate_Ljava_util_Map_Handler; AgentsTypingObserver keeps a
			/// separate field with the same name.
			/// </summary>
			static Delegate cb_update_Ljava_util_Map_;
			/// <summary>
			/// The signature string must match the Java method exactly, or the connector is never
			/// bound and Java calls do not reach the override.
			/// </summary>
			[global::Android.Runtime.Register ("update", "(Ljava/util/Map;)V", "GetUpdate_Ljava_util_Map_Handler")]
			protected abstract void Update (global::System.Collections.Generic.IDictionary<string, global::Com.Velribex.Android.Sdk.Model.Agent>? p0);

			internal static IntPtr class_ref {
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
			/// Wraps an existing Java reference instead of creating a new Java object.
			/// </summary>
			protected AgentsObserver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AgentsObserver']/constructor[@name='AgentsObserver' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AgentsObserver () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the handle is already set, so an object first created in Java
				// is not duplicated.
				if (Handle != IntPtr.Zero)
					return;

				// The Java object is created for the runtime subclass type, and from here on this
				// peer owns its local reference.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			private static Delegate GetUpdate_Ljava_util_Map_Handler ()
			{
				if (cb_update_Ljava_util_Map_ == null)
					cb_update_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Map_);
				return cb_update_Ljava_util_Map_;
			}

			static void n_Update_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// FromJniHandle wraps the Java map without taking ownership, so its entries stay
				// backed by Java; a zero handle gives null.
				var p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Velribex.Android.Sdk.Model.Agent?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Update (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AgentsObserver']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "")]
			public unsafe void Update (global::Java.Util.Observable? observable, global::Java.Lang.Object? @object)
			{
				const string __id = "update.(Ljava/util/Observable;Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((observable == null) ? IntPtr.Zero : observable.Handle);
					__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
					// Nonvirtual call to this class's Java update(Observable, Object), bypassing
					// any Java override; nulls become null handles.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/AgentsObserver", DoNotGenerateAcw=true)]
		internal class AgentsObserverInvoker : AgentsObserver {
			/// <summary>
			/// A separate table typed to the invoker, so its JNI lookups bind to
			/// AgentsObserverInvoker.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/data/observers/AgentsObserver", typeof (AgentsObserverInvoker));

			public AgentsObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AgentsObserver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register ("update", "(Ljava/util/Map;)V", "GetUpdate_Ljava_util_Map_Handler")]
			protected override unsafe void Update (global::System.Collections.Generic.IDictionary<string, global::Com.Velribex.Android.Sdk.Model.Agent?>? p0)
			{
				const string __id = "update.(Ljava/util/Map;)V";
				// Converts the dictionary into a Java map and returns a new local reference. The
				// finally block must delete that reference so the JNI local reference table does
				// not fill up.
				var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Velribex.Android.Sdk.Model.Agent?>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Dispatches update(Map) to the Java class that implements it on the wrapped
					// object.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 alive until the Java call has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}

#pragma warning restore 1591
