/*
 * Wraps a Java object implementing RequestCreatorCompat so managed code can call each of its
 * methods over JNI, and supplies n_ entry points through which Java can call a managed
 * implementation. Each Java method gets a static delegate cache with its Get…Handler, a static n_
 * method that turns JNI handles into managed objects and back, and an outgoing method that caches
 * a method id and packs arguments into JValue slots. Most methods return a new
 * IRequestCreatorCompat wrapper, so calls chain. The constructor sets class_ref, which every id
 * lookup uses and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/RequestCreatorCompat", DoNotGenerateAcw=true)]
	internal class IRequestCreatorCompatInvoker : global::Java.Lang.Object, IRequestCreatorCompat {

		/// <summary>
		/// Binds the Java type name to this class; java_class_ref reads the class handle from it,
		/// and Validate checks incoming instances against that handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ralmelin/picassocompat/RequestCreatorCompat", typeof (IRequestCreatorCompatInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a subclass of
		/// the interface type. Every GetMethodID call below resolves against it, so it must stay
		/// valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the interface type itself, as distinct from class_ref, which is the class of
		/// one particular instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report class_ref and the managed peer type to the base
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer decides whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static IRequestCreatorCompat GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate sits in the base-constructor argument list, so a handle of another Java
			// type throws InvalidCastException before the base class wraps it. The message names
			// both the actual class and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralmelin.picassocompat.RequestCreatorCompat"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check covers a class_ref that was already released. Zeroing it afterwards
			// keeps a later Dispose from deleting the same global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestCreatorCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that ends with the current JNI frame.
			// Promoting it to a global one lets calls made from any later frame use it, and the
			// local copy is deleted so local references do not accumulate.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances. It is built the first time its
		/// handler is requested and reused after that. Each Java method below follows this same
		/// cache-and-handler pattern.
		/// </summary>
		static Delegate cb_centerCrop;
#pragma warning disable 0169
		static Delegate GetCenterCropHandler ()
		{
			if (cb_centerCrop == null)
				cb_centerCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CenterCrop);
			return cb_centerCrop;
		}

		/// <summary>
		/// Java-to-managed entry: the this handle is wrapped with DoNotTransfer because the Java
		/// caller keeps its reference. ToLocalJniHandle turns the managed result into a new local
		/// reference, which is what Java receives as the return value.
		/// </summary>
		static IntPtr n_CenterCrop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CenterCrop ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Ids are instance fields, so each wrapper resolves its own id against its own class_ref.
		/// </summary>
		IntPtr id_centerCrop;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat CenterCrop ()
		{
			// Zero marks the id as not yet resolved, so only the first call pays for the lookup by
			// name and signature string.
			if (id_centerCrop == IntPtr.Zero)
				id_centerCrop = JNIEnv.GetMethodID (class_ref, "centerCrop", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the new
			// wrapper, which then owns it; that is why no DeleteLocalRef follows, unlike the
			// String and List methods further down.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_centerCrop), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_centerInside;
#pragma warning disable 0169
		static Delegate GetCenterInsideHandler ()
		{
			if (cb_centerInside == null)
				cb_centerInside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CenterInside);
			return cb_centerInside;
		}

		/// <summary>
		/// Same shape as n_CenterCrop: no parameters beyond this, and the managed result goes back
		/// to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_CenterInside (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CenterInside ());
		}
#pragma warning restore 0169

		IntPtr id_centerInside;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat CenterInside ()
		{
			// Resolved separately from centerCrop even though the signature strings match, because
			// the lookup is by name and signature together.
			if (id_centerInside == IntPtr.Zero)
				id_centerInside = JNIEnv.GetMethodID (class_ref, "centerInside", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_centerInside), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_config_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetConfig_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_config_Landroid_graphics_Bitmap_Config_ == null)
				cb_config_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Config_Landroid_graphics_Bitmap_Config_);
			return cb_config_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Bitmap.Config is an object on the Java side, so it arrives as a handle and is wrapped
		/// with DoNotTransfer rather than passed as a value.
		/// </summary>
		static IntPtr n_Config_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Config (p0));
		}
#pragma warning restore 0169

		IntPtr id_config_Landroid_graphics_Bitmap_Config_;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Config (global::Android.Graphics.Bitmap.Config p0)
		{
			// The signature string must match the Java declaration exactly, including the $ that
			// marks Config as a nested class; a mismatch makes the lookup fail on first call.
			if (id_config_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_config_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "config", "(Landroid/graphics/Bitmap$Config;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// One argument slot on the stack; a JValue built from a Java object wrapper carries
			// that object's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_config_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java has two error overloads. Their signatures differ only in the parameter type, so
		/// each overload keeps its own delegate and id field, and sharing one would call the wrong
		/// Java method.
		/// </summary>
		static Delegate cb_error_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetError_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_error_Landroid_graphics_drawable_Drawable_ == null)
				cb_error_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Landroid_graphics_drawable_Drawable_);
			return cb_error_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_Error_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Drawable arrives as a handle and is wrapped without taking ownership, leaving
			// the reference with the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error (p0));
		}
#pragma warning restore 0169

		IntPtr id_error_Landroid_graphics_drawable_Drawable_;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Error (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_error_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_error_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "error", "(Landroid/graphics/drawable/Drawable;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_error_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_error_I;
#pragma warning disable 0169
		static Delegate GetError_IHandler ()
		{
			if (cb_error_I == null)
				cb_error_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Error_I);
			return cb_error_I;
		}

		/// <summary>
		/// The int parameter crosses JNI as a plain value and needs no conversion, unlike the
		/// Drawable overload above.
		/// </summary>
		static IntPtr n_Error_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error (p0));
		}
#pragma warning restore 0169

		IntPtr id_error_I;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Error (int p0)
		{
			// The "(I)" part of the signature selects the int overload of the two Java error
			// methods.
			if (id_error_I == IntPtr.Zero)
				id_error_I = JNIEnv.GetMethodID (class_ref, "error", "(I)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			// A JValue built from an int stores the value itself, not a handle.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_error_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_fetch;
#pragma warning disable 0169
		static Delegate GetFetchHandler ()
		{
			if (cb_fetch == null)
				cb_fetch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Fetch);
			return cb_fetch;
		}

		/// <summary>
		/// Void method, so nothing is converted back for Java and there is no ToLocalJniHandle
		/// step.
		/// </summary>
		static void n_Fetch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Fetch ();
		}
#pragma warning restore 0169

		IntPtr id_fetch;
		public unsafe void Fetch ()
		{
			if (id_fetch == IntPtr.Zero)
				id_fetch = JNIEnv.GetMethodID (class_ref, "fetch", "()V");
			// With no arguments, CallVoidMethod is given only the handle and the id, with no
			// argument block.
			JNIEnv.CallVoidMethod (this.Handle, id_fetch);
		}

		/// <summary>
		/// Second fetch overload, with its own delegate and id, distinguished from the no-argument
		/// fetch by its signature.
		/// </summary>
		static Delegate cb_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_;
#pragma warning disable 0169
		static Delegate GetFetch_Lcom_ralmelin_picassocompat_CallbackCompat_Handler ()
		{
			if (cb_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_ == null)
				cb_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Fetch_Lcom_ralmelin_picassocompat_CallbackCompat_);
			return cb_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_;
		}

		static void n_Fetch_Lcom_ralmelin_picassocompat_CallbackCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped as ICallbackCompat, so a managed implementation
			// receives its own managed object.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.ICallbackCompat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Fetch (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_;
		public unsafe void Fetch (global::Com.Ralmelin.Picassocompat.ICallbackCompat p0)
		{
			if (id_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_ == IntPtr.Zero)
				id_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_ = JNIEnv.GetMethodID (class_ref, "fetch", "(Lcom/ralmelin/picassocompat/CallbackCompat;)V");
			JValue* __args = stackalloc JValue [1];
			// The callback is passed by handle; the Java side receives the object itself and no
			// copy is made here.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_fetch_Lcom_ralmelin_picassocompat_CallbackCompat_, __args);
		}

		static Delegate cb_fit;
#pragma warning disable 0169
		static Delegate GetFitHandler ()
		{
			if (cb_fit == null)
				cb_fit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Fit);
			return cb_fit;
		}

		/// <summary>
		/// No-argument chained call with the same pattern as n_CenterCrop.
		/// </summary>
		static IntPtr n_Fit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Fit ());
		}
#pragma warning restore 0169

		IntPtr id_fit;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Fit ()
		{
			if (id_fit == IntPtr.Zero)
				id_fit = JNIEnv.GetMethodID (class_ref, "fit", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// Returns a wrapper around whatever RequestCreatorCompat the Java method returns,
			// whether that is the same Java object or a new one.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_fit), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Unlike the chained methods, the managed Get returns a Bitmap, which is converted to a
		/// local handle for Java in the same way.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		IntPtr id_get;
		public unsafe global::Android.Graphics.Bitmap Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Landroid/graphics/Bitmap;");
			// The returned Bitmap's local reference is handed to its wrapper with
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (this.Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_into_Landroid_widget_ImageView_;
#pragma warning disable 0169
		static Delegate GetInto_Landroid_widget_ImageView_Handler ()
		{
			if (cb_into_Landroid_widget_ImageView_ == null)
				cb_into_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Into_Landroid_widget_ImageView_);
			return cb_into_Landroid_widget_ImageView_;
		}

		static void n_Into_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ImageView handle is wrapped without taking ownership before the managed Into is
			// called.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Into (p0);
		}
#pragma warning restore 0169

		IntPtr id_into_Landroid_widget_ImageView_;
		public unsafe void Into (global::Android.Widget.ImageView p0)
		{
			// The first of four Java into overloads, each with its own id field, told apart only
			// by their signature strings.
			if (id_into_Landroid_widget_ImageView_ == IntPtr.Zero)
				id_into_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "into", "(Landroid/widget/ImageView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_into_Landroid_widget_ImageView_, __args);
		}

		static Delegate cb_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_;
#pragma warning disable 0169
		static Delegate GetInto_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_Handler ()
		{
			if (cb_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_ == null)
				cb_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_);
			return cb_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_;
		}

		static void n_Into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Both object arguments are wrapped with DoNotTransfer; passing them as p0 and p1
			// keeps the order of the Java signature.
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.ICallbackCompat> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Into (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_;
		public unsafe void Into (global::Android.Widget.ImageView p0, global::Com.Ralmelin.Picassocompat.ICallbackCompat p1)
		{
			if (id_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_ == IntPtr.Zero)
				id_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_ = JNIEnv.GetMethodID (class_ref, "into", "(Landroid/widget/ImageView;Lcom/ralmelin/picassocompat/CallbackCompat;)V");
			// Two slots, filled in signature order: the ImageView first, then the callback.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_into_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_, __args);
		}

		static Delegate cb_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_;
#pragma warning disable 0169
		static Delegate GetInto_Landroid_widget_RemoteViews_IILandroid_app_Notification_Handler ()
		{
			if (cb_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_ == null)
				cb_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Into_Landroid_widget_RemoteViews_IILandroid_app_Notification_);
			return cb_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_;
		}

		/// <summary>
		/// The two int arguments arrive as plain values between the two object handles, matching
		/// the "II" in the middle of the Java signature.
		/// </summary>
		static void n_Into_Landroid_widget_RemoteViews_IILandroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.RemoteViews> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only the RemoteViews and the Notification need wrapping; p1 and p2 are passed
			// through unchanged.
			var p3 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Into (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_;
		public unsafe void Into (global::Android.Widget.RemoteViews p0, int p1, int p2, global::Android.App.Notification p3)
		{
			if (id_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_ == IntPtr.Zero)
				id_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "into", "(Landroid/widget/RemoteViews;IILandroid/app/Notification;)V");
			// Four slots in signature order: RemoteViews, int, int, Notification. Swapping any two
			// would hand Java a value of the wrong type for that position.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (this.Handle, id_into_Landroid_widget_RemoteViews_IILandroid_app_Notification_, __args);
		}

		static Delegate cb_into_Landroid_widget_RemoteViews_IarrayI;
#pragma warning disable 0169
		static Delegate GetInto_Landroid_widget_RemoteViews_IarrayIHandler ()
		{
			if (cb_into_Landroid_widget_RemoteViews_IarrayI == null)
				cb_into_Landroid_widget_RemoteViews_IarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Into_Landroid_widget_RemoteViews_IarrayI);
			return cb_into_Landroid_widget_RemoteViews_IarrayI;
		}

		/// <summary>
		/// Java and managed arrays do not share memory. GetArray copies the Java array into a new
		/// int[], and after the managed call CopyArray writes the elements back so changes reach
		/// the Java caller. For example, if Java passes {1, 2} and the managed code sets p2[0] = 5,
		/// Java sees {5, 2} after return.
		/// </summary>
		static void n_Into_Landroid_widget_RemoteViews_IarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.RemoteViews> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = (int[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.Into (p0, p1, p2);
			// A null array leaves nothing to copy back.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_into_Landroid_widget_RemoteViews_IarrayI;
		public unsafe void Into (global::Android.Widget.RemoteViews p0, int p1, int[] p2)
		{
			if (id_into_Landroid_widget_RemoteViews_IarrayI == IntPtr.Zero)
				id_into_Landroid_widget_RemoteViews_IarrayI = JNIEnv.GetMethodID (class_ref, "into", "(Landroid/widget/RemoteViews;I[I)V");
			// NewArray makes a Java copy of p2 as a local reference owned here. Edits the Java
			// method makes land only in that copy, so after the call CopyArray brings them back
			// into p2, and the local reference is then deleted.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// The array copy must exist before the call and be read back only after it returns;
			// reading it earlier would miss the Java method's writes.
			JNIEnv.CallVoidMethod (this.Handle, id_into_Landroid_widget_RemoteViews_IarrayI, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_into_Lcom_ralmelin_picassocompat_TargetCompat_;
#pragma warning disable 0169
		static Delegate GetInto_Lcom_ralmelin_picassocompat_TargetCompat_Handler ()
		{
			if (cb_into_Lcom_ralmelin_picassocompat_TargetCompat_ == null)
				cb_into_Lcom_ralmelin_picassocompat_TargetCompat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Into_Lcom_ralmelin_picassocompat_TargetCompat_);
			return cb_into_Lcom_ralmelin_picassocompat_TargetCompat_;
		}

		/// <summary>
		/// The TargetCompat handle is wrapped as ITargetCompat, so managed code implementing it
		/// gets its own object back.
		/// </summary>
		static void n_Into_Lcom_ralmelin_picassocompat_TargetCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.ITargetCompat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Into (p0);
		}
#pragma warning restore 0169

		IntPtr id_into_Lcom_ralmelin_picassocompat_TargetCompat_;
		public unsafe void Into (global::Com.Ralmelin.Picassocompat.ITargetCompat p0)
		{
			if (id_into_Lcom_ralmelin_picassocompat_TargetCompat_ == IntPtr.Zero)
				id_into_Lcom_ralmelin_picassocompat_TargetCompat_ = JNIEnv.GetMethodID (class_ref, "into", "(Lcom/ralmelin/picassocompat/TargetCompat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_into_Lcom_ralmelin_picassocompat_TargetCompat_, __args);
		}

		static Delegate cb_noFade;
#pragma warning disable 0169
		static Delegate GetNoFadeHandler ()
		{
			if (cb_noFade == null)
				cb_noFade = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NoFade);
			return cb_noFade;
		}

		/// <summary>
		/// No-argument chained call; the managed result is handed to Java as a new local reference.
		/// </summary>
		static IntPtr n_NoFade (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NoFade ());
		}
#pragma warning restore 0169

		IntPtr id_noFade;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat NoFade ()
		{
			// Resolved once per wrapper instance and reused for every later NoFade call on it.
			if (id_noFade == IntPtr.Zero)
				id_noFade = JNIEnv.GetMethodID (class_ref, "noFade", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_noFade), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_noPlaceholder;
#pragma warning disable 0169
		static Delegate GetNoPlaceholderHandler ()
		{
			if (cb_noPlaceholder == null)
				cb_noPlaceholder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NoPlaceholder);
			return cb_noPlaceholder;
		}

		/// <summary>
		/// Same no-argument pattern; nothing to unwrap except this.
		/// </summary>
		static IntPtr n_NoPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NoPlaceholder ());
		}
#pragma warning restore 0169

		IntPtr id_noPlaceholder;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat NoPlaceholder ()
		{
			// A separate id field keeps this lookup independent of the other no-argument methods
			// sharing the same signature string.
			if (id_noPlaceholder == IntPtr.Zero)
				id_noPlaceholder = JNIEnv.GetMethodID (class_ref, "noPlaceholder", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_noPlaceholder), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onlyScaleDown;
#pragma warning disable 0169
		static Delegate GetOnlyScaleDownHandler ()
		{
			if (cb_onlyScaleDown == null)
				cb_onlyScaleDown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnlyScaleDown);
			return cb_onlyScaleDown;
		}

		/// <summary>
		/// No-argument chained call; the Java caller keeps its reference to this.
		/// </summary>
		static IntPtr n_OnlyScaleDown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnlyScaleDown ());
		}
#pragma warning restore 0169

		IntPtr id_onlyScaleDown;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat OnlyScaleDown ()
		{
			if (id_onlyScaleDown == IntPtr.Zero)
				id_onlyScaleDown = JNIEnv.GetMethodID (class_ref, "onlyScaleDown", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// The returned local reference is owned by the new wrapper, so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_onlyScaleDown), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Two placeholder overloads, Drawable and int, each with its own delegate and id, as with
		/// error.
		/// </summary>
		static Delegate cb_placeholder_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetPlaceholder_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_placeholder_Landroid_graphics_drawable_Drawable_ == null)
				cb_placeholder_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Placeholder_Landroid_graphics_drawable_Drawable_);
			return cb_placeholder_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_Placeholder_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Drawable handle is wrapped without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Placeholder (p0));
		}
#pragma warning restore 0169

		IntPtr id_placeholder_Landroid_graphics_drawable_Drawable_;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Placeholder (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_placeholder_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_placeholder_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "placeholder", "(Landroid/graphics/drawable/Drawable;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_placeholder_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_placeholder_I;
#pragma warning disable 0169
		static Delegate GetPlaceholder_IHandler ()
		{
			if (cb_placeholder_I == null)
				cb_placeholder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Placeholder_I);
			return cb_placeholder_I;
		}

		/// <summary>
		/// The int arrives as a value and is passed straight to the managed Placeholder.
		/// </summary>
		static IntPtr n_Placeholder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Placeholder (p0));
		}
#pragma warning restore 0169

		IntPtr id_placeholder_I;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Placeholder (int p0)
		{
			// "(I)" selects the int overload of the two Java placeholder methods.
			if (id_placeholder_I == IntPtr.Zero)
				id_placeholder_I = JNIEnv.GetMethodID (class_ref, "placeholder", "(I)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_placeholder_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// PicassoCompatPriority is the managed type for the nested Java type
		/// PicassoCompat$Priority, as the $ in the signature shows.
		/// </summary>
		static Delegate cb_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_;
#pragma warning disable 0169
		static Delegate GetPriority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_Handler ()
		{
			if (cb_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_ == null)
				cb_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_);
			return cb_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_;
		}

		static IntPtr n_Priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The priority value arrives as an object handle, not a primitive, so it is wrapped
			// like any other Java object.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatPriority> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Priority (p0));
		}
#pragma warning restore 0169

		IntPtr id_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Priority (global::Com.Ralmelin.Picassocompat.PicassoCompatPriority p0)
		{
			if (id_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_ == IntPtr.Zero)
				id_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_ = JNIEnv.GetMethodID (class_ref, "priority", "(Lcom/ralmelin/picassocompat/PicassoCompat$Priority;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_priority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_resize_II;
#pragma warning disable 0169
		static Delegate GetResize_IIHandler ()
		{
			if (cb_resize_II == null)
				cb_resize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Resize_II);
			return cb_resize_II;
		}

		/// <summary>
		/// Both ints arrive as values and are passed in order p0, p1.
		/// </summary>
		static IntPtr n_Resize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Resize (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_resize_II;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Resize (int p0, int p1)
		{
			if (id_resize_II == IntPtr.Zero)
				id_resize_II = JNIEnv.GetMethodID (class_ref, "resize", "(II)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// Two int slots in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_resize_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// resizeDimen shares its parameter list with resize and differs only in the Java method
		/// name, so each keeps its own id.
		/// </summary>
		static Delegate cb_resizeDimen_II;
#pragma warning disable 0169
		static Delegate GetResizeDimen_IIHandler ()
		{
			if (cb_resizeDimen_II == null)
				cb_resizeDimen_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ResizeDimen_II);
			return cb_resizeDimen_II;
		}

		static IntPtr n_ResizeDimen_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResizeDimen (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_resizeDimen_II;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat ResizeDimen (int p0, int p1)
		{
			if (id_resizeDimen_II == IntPtr.Zero)
				id_resizeDimen_II = JNIEnv.GetMethodID (class_ref, "resizeDimen", "(II)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// Same two-int packing as Resize.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_resizeDimen_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Two rotate overloads differing in argument count, "(F)" and "(FFF)", each with separate
		/// delegate and id.
		/// </summary>
		static Delegate cb_rotate_F;
#pragma warning disable 0169
		static Delegate GetRotate_FHandler ()
		{
			if (cb_rotate_F == null)
				cb_rotate_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_Rotate_F);
			return cb_rotate_F;
		}

		/// <summary>
		/// The float arrives as a value and needs no conversion.
		/// </summary>
		static IntPtr n_Rotate_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Rotate (p0));
		}
#pragma warning restore 0169

		IntPtr id_rotate_F;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Rotate (float p0)
		{
			if (id_rotate_F == IntPtr.Zero)
				id_rotate_F = JNIEnv.GetMethodID (class_ref, "rotate", "(F)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			// A JValue built from a float stores the value itself.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_rotate_F, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_rotate_FFF;
#pragma warning disable 0169
		static Delegate GetRotate_FFFHandler ()
		{
			if (cb_rotate_FFF == null)
				cb_rotate_FFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, IntPtr>) n_Rotate_FFF);
			return cb_rotate_FFF;
		}

		/// <summary>
		/// All three floats pass through as values, in the order p0, p1, p2.
		/// </summary>
		static IntPtr n_Rotate_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Rotate (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_rotate_FFF;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Rotate (float p0, float p1, float p2)
		{
			if (id_rotate_FFF == IntPtr.Zero)
				id_rotate_FFF = JNIEnv.GetMethodID (class_ref, "rotate", "(FFF)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// Three float slots filled in signature order; the Java method receives them in this
			// order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_rotate_FFF, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_stableKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStableKey_Ljava_lang_String_Handler ()
		{
			if (cb_stableKey_Ljava_lang_String_ == null)
				cb_stableKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StableKey_Ljava_lang_String_);
			return cb_stableKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Strings are not wrapped like other objects.
		/// </summary>
		static IntPtr n_StableKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// Java reference with the caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StableKey (p0));
		}
#pragma warning restore 0169

		IntPtr id_stableKey_Ljava_lang_String_;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat StableKey (string p0)
		{
			if (id_stableKey_Ljava_lang_String_ == IntPtr.Zero)
				id_stableKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stableKey", "(Ljava/lang/String;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// NewString creates a Java copy of p0 as a local reference owned here. The result is
			// wrapped into __ret first, and the string reference is deleted only after the call
			// has used it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_stableKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_tag_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetTag_Ljava_lang_Object_Handler ()
		{
			if (cb_tag_Ljava_lang_Object_ == null)
				cb_tag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Tag_Ljava_lang_Object_);
			return cb_tag_Ljava_lang_Object_;
		}

		static IntPtr n_Tag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any Java object can arrive here; it is wrapped as a plain Java.Lang.Object.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tag (p0));
		}
#pragma warning restore 0169

		IntPtr id_tag_Ljava_lang_Object_;
		/// <summary>
		/// The tag is passed as a handle, so Java receives the same object, not a copy.
		/// </summary>
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Tag (global::Java.Lang.Object p0)
		{
			if (id_tag_Ljava_lang_Object_ == IntPtr.Zero)
				id_tag_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "tag", "(Ljava/lang/Object;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_tag_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_transform_Lcom_ralmelin_picassocompat_TransformationCompat_;
#pragma warning disable 0169
		static Delegate GetTransform_Lcom_ralmelin_picassocompat_TransformationCompat_Handler ()
		{
			if (cb_transform_Lcom_ralmelin_picassocompat_TransformationCompat_ == null)
				cb_transform_Lcom_ralmelin_picassocompat_TransformationCompat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Lcom_ralmelin_picassocompat_TransformationCompat_);
			return cb_transform_Lcom_ralmelin_picassocompat_TransformationCompat_;
		}

		/// <summary>
		/// Single TransformationCompat overload; the list overload below handles several at once.
		/// </summary>
		static IntPtr n_Transform_Lcom_ralmelin_picassocompat_TransformationCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as ITransformationCompat, so a managed implementation gets its
			// own object back.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.ITransformationCompat> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Transform (p0));
		}
#pragma warning restore 0169

		IntPtr id_transform_Lcom_ralmelin_picassocompat_TransformationCompat_;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Transform (global::Com.Ralmelin.Picassocompat.ITransformationCompat p0)
		{
			if (id_transform_Lcom_ralmelin_picassocompat_TransformationCompat_ == IntPtr.Zero)
				id_transform_Lcom_ralmelin_picassocompat_TransformationCompat_ = JNIEnv.GetMethodID (class_ref, "transform", "(Lcom/ralmelin/picassocompat/TransformationCompat;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			// The transformation goes to Java by handle in one slot.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_transform_Lcom_ralmelin_picassocompat_TransformationCompat_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// List overload, distinguished by its java/util/List signature.
		/// </summary>
		static Delegate cb_transform_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetTransform_Ljava_util_List_Handler ()
		{
			if (cb_transform_Ljava_util_List_ == null)
				cb_transform_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Ljava_util_List_);
			return cb_transform_Ljava_util_List_;
		}

		static IntPtr n_Transform_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IRequestCreatorCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list as an IList<ITransformationCompat> without
			// taking over the reference.
			var p0 = global::Android.Runtime.JavaList<global::Com.Ralmelin.Picassocompat.ITransformationCompat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Transform (p0));
		}
#pragma warning restore 0169

		IntPtr id_transform_Ljava_util_List_;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Transform (global::System.Collections.Generic.IList<global::Com.Ralmelin.Picassocompat.ITransformationCompat> p0)
		{
			if (id_transform_Ljava_util_List_ == IntPtr.Zero)
				id_transform_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "transform", "(Ljava/util/List;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// ToLocalJniHandle produces a Java list for p0 as a local reference owned here. It is
			// deleted after the call, once the result has been wrapped into __ret.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Ralmelin.Picassocompat.ITransformationCompat>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_transform_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
