/*
 * Binds a Java observer notified with a Forms object, letting managed subclasses override the
 * protected Update(Forms). Java calls to update(Forms) pass through the lazily created connector
 * delegate and n_Update, which turns the JNI handle into a managed Forms before calling the
 * override. The no-argument constructor creates the Java peer unless one already exists.
 * FormsObserverInvoker wraps Java instances that lack a managed subclass and sends Update back to
 * Java. Update(Observable, Object) calls this class's Java method directly and keeps both
 * arguments alive for the call.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Velribex.Android.Sdk.Data.Observers {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='FormsObserver']"
		[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/FormsObserver", DoNotGenerateAcw=true)]
		public abstract partial class FormsObserver : global::Java.Lang.Object, global::Java.Util.IObserver {
			/// <summary>
			/// Per-class JNI lookup table; the invoker declares its own, so these members bind to
			/// FormsObserver.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/FormsObserver", typeof (FormsObserver));

			static Delegate cb_update_Lcom_velribex_android_sdk_model_Forms_;
			/// <summary>
			/// Register maps the Java update(Forms) to the handler below; renaming that handler
			/// method breaks the link.
			/// </summary>
			[global::Android.Runtime.Register ("update", "(Lcom/velribex/android/sdk/model/Forms;)V", "GetUpdate_Lcom_velribex_android_sdk_model_Forms_Handler")]
			protected abstract void Update (global::Com.Velribex.Android.Sdk.Model.Forms? p0);

			/// <summary>
			/// Raw JNI class handle, taken from the cached lookup table.
			/// </summary>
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
			/// Peer constructor for a reference that already exists on the Java side.
			/// </summary>
			protected FormsObserver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='FormsObserver']/constructor[@name='FormsObserver' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FormsObserver () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the runtime already attached a Java object, so no second
				// one is created.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java object as the runtime type and takes ownership of its local
				// reference; FinishCreateInstance then runs the no-argument constructor.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			private static Delegate GetUpdate_Lcom_velribex_android_sdk_model_Forms_Handler ()
			{
				// The delegate is built on the first request and reused afterwards.
				if (cb_update_Lcom_velribex_android_sdk_model_Forms_ == null)
					cb_update_Lcom_velribex_android_sdk_model_Forms_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_velribex_android_sdk_model_Forms_);
				return cb_update_Lcom_velribex_android_sdk_model_Forms_;
			}

			static void n_Update_Lcom_velribex_android_sdk_model_Forms_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The peer for native__this must exist. native_p0 is looked up without taking
				// ownership, and a zero handle gives null.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Forms> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Update (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='FormsObserver']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "")]
			public unsafe void Update (global::Java.Util.Observable? observable, global::Java.Lang.Object? @object)
			{
				const string __id = "update.(Ljava/util/Observable;Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((observable == null) ? IntPtr.Zero : observable.Handle);
					__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
					// Nonvirtual, so this class's Java code runs even if the object overrides
					// update(Observable, Object).
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Both arguments stay reachable until Java returns, which keeps their handles
					// valid.
					global::System.GC.KeepAlive (observable);
					global::System.GC.KeepAlive (@object);
				}
			}

		}

		[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/FormsObserver", DoNotGenerateAcw=true)]
		internal class FormsObserverInvoker : FormsObserver {
			/// <summary>
			/// The invoker's own table, so JNI lookups for the abstract call resolve against
			/// FormsObserverInvoker.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/data/observers/FormsObserver", typeof (FormsObserverInvoker));

			public FormsObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='FormsObserver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.model.Forms']]"
			[global::Android.Runtime.Register ("update", "(Lcom/velribex/android/sdk/model/Forms;)V", "GetUpdate_Lcom_velribex_android_sdk_model_Forms_Handler")]
			protected override unsafe void Update (global::Com.Velribex.Android.Sdk.Model.Forms? p0)
			{
				const string __id = "update.(Lcom/velribex/android/sdk/model/Forms;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Abstract dispatch: the Java class of the wrapped object supplies
					// update(Forms).
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Prevents p0 from being collected while Java still uses its handle.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}

#pragma warning restore 1591
