/*
 * Lets managed code hold and call a Java object that implements CallbackCompat through JNI, while
 * the static n_ methods let Java call into a managed implementation. The constructor type-checks
 * the handle and keeps a global reference to the object's class. Each call looks up its method ID
 * on that class once and caches it, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='CallbackCompat']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/CallbackCompat", DoNotGenerateAcw=true)]
	internal class ICallbackCompatInvoker : global::Java.Lang.Object, ICallbackCompat {

		/// <summary>
		/// Binds the Java type name to this wrapper, and its peer class handle serves the instance
		/// check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ralmelin/picassocompat/CallbackCompat", typeof (ICallbackCompatInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. Method
		/// IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static ICallbackCompat GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICallbackCompat> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a CallbackCompat before the base constructor
			// keeps it, naming both types in the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralmelin.picassocompat.CallbackCompat"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deleting, so a second Dispose does not delete it
			// again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallbackCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current native frame, so
			// it is promoted to a global one and the local reference is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetOnErrorHandler ()
		{
			if (cb_onError == null)
				cb_onError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnError);
			return cb_onError;
		}

		static void n_OnError (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming handle with the Java caller while the
			// managed object behind it is found.
			var __this = global::Java.Lang.Object.GetObject<ICallbackCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnError ();
		}
#pragma warning restore 0169

		IntPtr id_onError;
		public unsafe void OnError ()
		{
			// The ()V signature means no arguments and a void return. The ID is looked up once per
			// instance.
			if (id_onError == IntPtr.Zero)
				id_onError = JNIEnv.GetMethodID (class_ref, "onError", "()V");
			JNIEnv.CallVoidMethod (this.Handle, id_onError);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICallbackCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public unsafe void OnSuccess ()
		{
			// Uses the same lazy lookup as OnError, resolved for onSuccess.
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (this.Handle, id_onSuccess);
		}
	}
}
