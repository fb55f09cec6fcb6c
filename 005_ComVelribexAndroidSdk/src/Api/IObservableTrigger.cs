/*
 * Exposes a Java interface with a single no-argument void method, `trigger`, to managed code, and
 * adds an invoker class that wraps any Java object implementing it. The interface's `Register`
 * attribute names `IObservableTriggerInvoker`, which is the type used when a Java reference has to
 * be surfaced as `IObservableTrigger`. Its constructor first checks the object's type, then pins
 * the object's runtime class in a global reference. Managed calls to `Trigger` use that class and
 * a cached method ID. Java calls into a managed implementation arrive through the delegate
 * returned by `GetTriggerHandler`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Api {
	// Metadata.xml XPath interface reference: path="/package[@name='com.velribex.android.sdk.api']/interface[@name='ObservableTrigger']"
	[Register ("com/velribex/android/sdk/api/ObservableTrigger", "", "Com.Velribex.Android.Sdk.Api.IObservableTriggerInvoker")]
	public partial interface IObservableTrigger : IJavaObject {

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.api']/interface[@name='ObservableTrigger']/method[@name='trigger' and count(parameter)=0]"
		[Register ("trigger", "()V", "GetTriggerHandler:Com.Velribex.Android.Sdk.Api.IObservableTriggerInvoker, Syravo.Api")]
		void Trigger ();

	}

	[global::Android.Runtime.Register ("com/velribex/android/sdk/api/ObservableTrigger", DoNotGenerateAcw=true)]
	internal class IObservableTriggerInvoker : global::Java.Lang.Object, IObservableTrigger {

		/// <summary>
		/// Keyed to the Java interface rather than to any implementing class; `java_class_ref`
		/// reads its class handle, and `Validate` uses that handle for its instance check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/api/ObservableTrigger", typeof (IObservableTriggerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which may be a concrete
		/// implementing class. It is created in the constructor, used as the threshold class and
		/// for method lookup, and released in `Dispose`.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IObservableTrigger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObservableTrigger> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, so a reference of the wrong type throws
		/// `InvalidCastException` before the base class takes ownership of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.velribex.android.sdk.api.ObservableTrigger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion so that a repeated `Dispose` does not delete the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObservableTriggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` returns a local reference, which is only valid during the current
			// JNI frame. It is promoted to a global reference so it can live as long as this
			// wrapper, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_trigger;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and caches it in a static field, so the delegate
		/// handed to native code stays reachable for the life of the process.
		/// </summary>
		static Delegate GetTriggerHandler ()
		{
			if (cb_trigger == null)
				cb_trigger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Trigger);
			return cb_trigger;
		}

		/// <summary>
		/// Entry point when Java calls `trigger` on a managed implementation. `DoNotTransfer` is
		/// used because the incoming reference belongs to the JNI caller and must not be freed
		/// here.
		/// </summary>
		static void n_Trigger (IntPtr jnienv, IntPtr native__this)
		{
			Com.Velribex.Android.Sdk.Api.IObservableTrigger __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Api.IObservableTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Trigger ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up lazily on the first call and cached per instance. The lookup runs against
		/// `class_ref`, so the ID is resolved on the object's concrete class.
		/// </summary>
		IntPtr id_trigger;
		public unsafe void Trigger ()
		{
			if (id_trigger == IntPtr.Zero)
				id_trigger = JNIEnv.GetMethodID (class_ref, "trigger", "()V");
			JNIEnv.CallVoidMethod (Handle, id_trigger);
		}

	}
}
