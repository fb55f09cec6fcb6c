/*
 * Lets managed code call the three callbacks of a Java object that implements TargetCompat, and
 * supplies the handlers through which Java calls reach a managed ITargetCompat. The constructor
 * first checks the handle's class, then keeps a global reference to the object's own runtime
 * class. Each outgoing call looks up its method ID from that class on first use, caches it in an
 * instance field, packs its arguments on the stack and calls through JNI. Incoming calls go the
 * other way: a cached delegate wraps an n_ method that turns raw handles back into managed objects
 * and calls the interface method. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TargetCompat']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/TargetCompat", DoNotGenerateAcw=true)]
	internal class ITargetCompatInvoker : global::Java.Lang.Object, ITargetCompat {

		/// <summary>
		/// Peer metadata for the TargetCompat Java interface, shared by every instance;
		/// java_class_ref and the threshold type read through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ralmelin/picassocompat/TargetCompat", typeof (ITargetCompatInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of this instance, set in the constructor and
		/// released in Dispose; the method IDs below are resolved against it rather than against
		/// the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class handle, used only by Validate to test that a wrapped object
		/// really implements TargetCompat.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference taken in the constructor, not the interface
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, with ownership of the handle handled as
		/// transfer says.
		/// </summary>
		public static ITargetCompat GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITargetCompat> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a Java object of another type fails with
		/// InvalidCastException, naming its actual class and the interface, before any handle is
		/// stored.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralmelin.picassocompat.TargetCompat"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and zeroes the field, so a
		/// second Dispose does not delete it twice; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITargetCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global reference for the life of this wrapper and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached so the marshaling delegate is built once and reused for every later request.
		/// </summary>
		static Delegate cb_onBitmapFailed_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnBitmapFailed on the first call and returns the same one
		/// afterwards; Java-side dispatch asks for it to route onBitmapFailed into managed code.
		/// </summary>
		static Delegate GetOnBitmapFailed_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_onBitmapFailed_Landroid_graphics_drawable_Drawable_ == null)
				cb_onBitmapFailed_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBitmapFailed_Landroid_graphics_drawable_Drawable_);
			return cb_onBitmapFailed_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java calls land here: the receiver and the Drawable are looked up with DoNotTransfer
		/// because the Java caller still owns both references, then the call goes to the managed
		/// OnBitmapFailed.
		/// </summary>
		static void n_OnBitmapFailed_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ITargetCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBitmapFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onBitmapFailed; zero until the first call resolves it.
		/// </summary>
		IntPtr id_onBitmapFailed_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnBitmapFailed (global::Android.Graphics.Drawables.Drawable p0)
		{
			// Resolved lazily against class_ref with the signature for one Drawable argument and a
			// void result.
			if (id_onBitmapFailed_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onBitmapFailed_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onBitmapFailed", "(Landroid/graphics/drawable/Drawable;)V");
			// One argument slot on the stack, holding the Drawable.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_onBitmapFailed_Landroid_graphics_drawable_Drawable_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onBitmapLoaded calls, built once by the getter below.
		/// </summary>
		static Delegate cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_;
#pragma warning disable 0169
		static Delegate GetOnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_Handler ()
		{
			if (cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_ == null)
				cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_);
			return cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_;
		}

		/// <summary>
		/// Java calls land here: the Bitmap and the LoadedFrom value are wrapped as managed peers
		/// without taking ownership, then passed in the same order to OnBitmapLoaded.
		/// </summary>
		static void n_OnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ITargetCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBitmapLoaded (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_;
		public unsafe void OnBitmapLoaded (global::Android.Graphics.Bitmap p0, global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom p1)
		{
			// The signature lists Bitmap first and PicassoCompat$LoadedFrom second, so the
			// argument slots below must keep that order.
			if (id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_ == IntPtr.Zero)
				id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_ = JNIEnv.GetMethodID (class_ref, "onBitmapLoaded", "(Landroid/graphics/Bitmap;Lcom/ralmelin/picassocompat/PicassoCompat$LoadedFrom;)V");
			// Two stack slots: index 0 holds the bitmap, index 1 the value that says where it came
			// from.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onPrepareLoad calls, built once by the getter below.
		/// </summary>
		static Delegate cb_onPrepareLoad_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetOnPrepareLoad_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_onPrepareLoad_Landroid_graphics_drawable_Drawable_ == null)
				cb_onPrepareLoad_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrepareLoad_Landroid_graphics_drawable_Drawable_);
			return cb_onPrepareLoad_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java calls land here: the receiver and the Drawable are wrapped without taking
		/// ownership, then forwarded to OnPrepareLoad.
		/// </summary>
		static void n_OnPrepareLoad_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ITargetCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepareLoad (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrepareLoad_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnPrepareLoad (global::Android.Graphics.Drawables.Drawable p0)
		{
			// Resolved on first use with the same one-Drawable, void signature shape as
			// onBitmapFailed, but for onPrepareLoad.
			if (id_onPrepareLoad_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onPrepareLoad_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onPrepareLoad", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_onPrepareLoad_Landroid_graphics_drawable_Drawable_, __args);
		}
	}
}
