/*
 * Lets managed code call onImageLoadFailed on a Java object that implements the listener
 * interface, and gives Java a way into a managed implementation through the n_ callback. The
 * constructor rejects handles of any other Java type, then keeps a global reference to the
 * object's class. The method id is looked up against that class on the first call and cached.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='PicassoCompat.Listener']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat$Listener", DoNotGenerateAcw=true)]
	internal class IPicassoCompatListenerInvoker : global::Java.Lang.Object, IPicassoCompatListener {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ralmelin/picassocompat/PicassoCompat$Listener", typeof (IPicassoCompatListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class, set in the constructor and freed in
		/// Dispose; the method id is resolved against it.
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

		public static IPicassoCompatListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPicassoCompatListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor call, so a handle of the wrong Java type throws
			// InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralmelin.picassocompat.PicassoCompat$Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPicassoCompatListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle is a local reference tied to the current JNI frame, so it is
			// promoted to a global one and the local copy is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_Handler ()
		{
			if (cb_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_ == null)
				cb_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_);
			return cb_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point when Java calls a managed listener; DoNotTransfer leaves each reference with
		/// the Java caller.
		/// </summary>
		static void n_OnImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompatListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnImageLoadFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_;
		public unsafe void OnImageLoadFailed (global::Android.Net.Uri p0, global::Java.Lang.Exception p1)
		{
			// Zero means the id is not yet looked up; after that the cached id is reused for this
			// instance.
			if (id_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onImageLoadFailed", "(Landroid/net/Uri;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_, __args);
		}
	}
}
