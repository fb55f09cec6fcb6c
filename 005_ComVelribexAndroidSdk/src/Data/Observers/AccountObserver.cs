/*
 * Lets managed code subclass a Java account observer. A subclass overrides Update(Account), and
 * Java calls to update(Account) reach that override through the registered handler and the
 * n_Update callback. Constructing a subclass creates the matching Java object and binds it to this
 * managed peer. AccountObserverInvoker wraps a Java instance that has no managed subclass and
 * forwards Update to Java. Every member resolves the Java class and methods through the shared
 * _members table, so its class name string must match the registered Java class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Velribex.Android.Sdk.Data.Observers {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AccountObserver']"
		[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/AccountObserver", DoNotGenerateAcw=true)]
		public abstract partial class AccountObserver : global::Java.Lang.Object, global::Java.Util.IObserver {
			/// <summary>
			/// Resolves and caches the Java class and its method IDs; ThresholdClass,
			/// JniPeerMembers and every JNI call below go through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/AccountObserver", typeof (AccountObserver));

			/// <summary>
			/// Connector delegate, created on first request by
			/// GetUpdate_Lcom_velribex_android_sdk_model_Account_Handler and reused after that.
			/// </summary>
			static Delegate cb_update_Lcom_velribex_android_sdk_model_Account_;
			/// <summary>
			/// Register ties the Java update(Account) signature to the named connector method, so
			/// Java calls route into n_Update and then into the subclass override.
			/// </summary>
			[global::Android.Runtime.Register ("update", "(Lcom/velribex/android/sdk/model/Account;)V", "GetUpdate_Lcom_velribex_android_sdk_model_Account_Handler")]
			public abstract void Update (global::Com.Velribex.Android.Sdk.Model.Account? p0);

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			/// this binding sits at when it chooses how to dispatch calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
			/// takes over the JNI reference.
			/// </summary>
			protected AccountObserver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AccountObserver']/constructor[@name='AccountObserver' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AccountObserver () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object already exists, for example when Java
				// created it and the runtime is building the managed peer; creating another here
				// would give two Java objects.
				if (Handle != IntPtr.Zero)
					return;

				// StartCreateInstance allocates the Java object for the runtime type, so a managed
				// subclass gets its own Java class. TransferLocalRef hands the local reference to
				// this peer before FinishCreateInstance runs the Java no-argument constructor.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			private static Delegate GetUpdate_Lcom_velribex_android_sdk_model_Account_Handler ()
			{
				// Creates the delegate once; JNINativeWrapper wraps the callback for calls that
				// arrive from Java.
				if (cb_update_Lcom_velribex_android_sdk_model_Account_ == null)
					cb_update_Lcom_velribex_android_sdk_model_Account_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_velribex_android_sdk_model_Account_);
				return cb_update_Lcom_velribex_android_sdk_model_Account_;
			}

			static void n_Update_Lcom_velribex_android_sdk_model_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves both references owned by the Java caller, and the ! asserts
				// that a peer exists for the incoming this. A zero native_p0 yields a null
				// Account.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Account> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Update (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AccountObserver']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "")]
			public unsafe void Update (global::Java.Util.Observable? observable, global::Java.Lang.Object? @object)
			{
				const string __id = "update.(Ljava/util/Observable;Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((observable == null) ? IntPtr.Zero : observable.Handle);
					__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
					// Calls this class's Java update(Observable, Object) nonvirtually, so a
					// managed override cannot be re-entered; null arguments go across as null
					// handles.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Stands in for Java instances whose class has no managed subclass; its own _members hides
		/// the base table so lookups bind to the invoker type.
		/// </summary>
		[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/AccountObserver", DoNotGenerateAcw=true)]
		internal class AccountObserverInvoker : AccountObserver {
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/data/observers/AccountObserver", typeof (AccountObserverInvoker));

			public AccountObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='AccountObserver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.model.Account']]"
			[global::Android.Runtime.Register ("update", "(Lcom/velribex/android/sdk/model/Account;)V", "GetUpdate_Lcom_velribex_android_sdk_model_Account_Handler")]
			public override unsafe void Update (global::Com.Velribex.Android.Sdk.Model.Account? p0)
			{
				const string __id = "update.(Lcom/velribex/android/sdk/model/Account;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// InvokeAbstractVoidMethod dispatches to whichever Java class implements
					// update(Account) on the wrapped object.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps p0 reachable until Java returns, so its handle stays valid during the
					// call.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}

#pragma warning restore 1591
