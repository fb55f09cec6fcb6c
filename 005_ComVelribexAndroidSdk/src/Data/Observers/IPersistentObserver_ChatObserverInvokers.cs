/*
 * Provides managed access to three Java types: a `PersistentObserver` interface with no members,
 * and concrete invokers for the abstract classes `ChattingStatusObserver` and `ChatItemsObserver`.
 * An invoker is the concrete type instantiated when a Java object has to be viewed through an
 * abstract managed type that cannot itself be constructed. Each invoker overrides the abstract
 * callback so that a managed call is forwarded to the Java object's own implementation.
 * `IPersistentObserverInvoker` checks the handle's type and holds a global class reference until
 * `Dispose`; the two class invokers rely on their base constructors instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Data.Observers {
	[Register ("com/velribex/android/sdk/data/observers/PersistentObserver", "", "Com.Velribex.Android.Sdk.Data.Observers.IPersistentObserverInvoker")]
	public partial interface IPersistentObserver : IJavaObject {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/interface[@name='PersistentObserver']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/PersistentObserver", DoNotGenerateAcw=true)]
	internal class IPersistentObserverInvoker : global::Java.Lang.Object, IPersistentObserver {

		/// <summary>
		/// Describes the Java interface itself; `java_class_ref` exposes its class handle so
		/// `Validate` can test incoming instances against it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/velribex/android/sdk/data/observers/PersistentObserver", typeof (IPersistentObserverInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// deleted in `Dispose`.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IPersistentObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPersistentObserver> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the constructor initializer, so a handle of the wrong Java type throws
		/// before the base class wraps it or takes over its ownership.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.velribex.android.sdk.data.observers.PersistentObserver"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deletion keeps a second `Dispose` from freeing the same global
		/// reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPersistentObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference would expire when the current JNI frame ends, so the class is
			// promoted to a global reference and the temporary local reference is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/ChattingStatusObserver", DoNotGenerateAcw=true)]
	internal class ChattingStatusObserverInvoker : global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver {

		/// <summary>
		/// Hides the base class's `_members` with one whose managed peer type is this invoker,
		/// while the Java class name stays the same. Method lookups therefore target the same Java
		/// class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/velribex/android/sdk/data/observers/ChattingStatusObserver", typeof (ChattingStatusObserverInvoker));

		public ChattingStatusObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the invoker type, so the base class's virtual-call logic treats this object as
		/// the declared Java type rather than as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("update", "(Lcom/velribex/android/sdk/model/ChattingStatus;)V", "GetUpdate_Lcom_velribex_android_sdk_model_ChattingStatus_Handler")]
		protected override unsafe void Update (global::Com.Velribex.Android.Sdk.Model.ChattingStatus p0)
		{
			// Forwards `update` to the Java object's own implementation through abstract (virtual)
			// dispatch. A null `p0` is passed as a null JNI reference.
			const string __id = "update.(Lcom/velribex/android/sdk/model/ChattingStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps `p0` reachable until the Java call has returned; otherwise the wrapper could
			// be collected, and its handle freed, after `Handle` was read but while Java is still
			// using it.
			GC.KeepAlive (p0);
		}

	}

	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/ChatItemsObserver", DoNotGenerateAcw=true)]
	internal class ChatItemsObserverInvoker : global::Com.Velribex.Android.Sdk.Data.Observers.ChatItemsObserver {

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/velribex/android/sdk/data/observers/ChatItemsObserver", typeof (ChatItemsObserverInvoker));

		public ChatItemsObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("updateChatItems", "(Ljava/util/TreeMap;)V", "GetUpdateChatItems_Ljava_util_TreeMap_Handler")]
		protected override unsafe void UpdateChatItems (global::Java.Util.TreeMap p0)
		{
			// Same forwarding pattern as `Update` above, here for `updateChatItems` with a
			// `TreeMap`. A null map becomes a null reference, and `KeepAlive` holds the map until
			// the call ends.
			const string __id = "updateChatItems.(Ljava/util/TreeMap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

	}
}
