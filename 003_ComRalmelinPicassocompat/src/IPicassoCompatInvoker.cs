/*
 * Wraps a Java PicassoCompat object so managed code can call its load, cancelRequest, cancelTag,
 * pauseTag, resumeTag, invalidate and shutdown methods and read or set the indicator and logging
 * flags, all through JNI. Each overload has its own cached method ID, chosen by its JNI signature,
 * so same-named Java methods such as load and invalidate resolve to the right variant. The static
 * n_ methods carry calls the other way, from Java into a managed IPicassoCompat, converting
 * handles and strings on entry. The constructor type-checks the handle and holds a global class
 * reference that Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='PicassoCompat']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat", DoNotGenerateAcw=true)]
	internal class IPicassoCompatInvoker : global::Java.Lang.Object, IPicassoCompat {

		/// <summary>
		/// Peer metadata for the PicassoCompat Java type. Its class handle backs the instance check
		/// in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ralmelin/picassocompat/PicassoCompat", typeof (IPicassoCompatInvoker));

		/// <summary>
		/// Class of the wrapped object, held as a global reference that stays valid until Dispose.
		/// Every method ID in this class is looked up on it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's own class, taken in the constructor, rather than the interface's
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type this wrapper stands for, taken from the peer metadata.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle, applying the ownership transfer it is given.
		/// </summary>
		public static IPicassoCompat GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPicassoCompat> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a PicassoCompat fails here with InvalidCastException
			// before the base constructor keeps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralmelin.picassocompat.PicassoCompat"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPicassoCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current native frame, so a global one
			// is kept and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getIndicatorsEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and cached statically, like every handler getter
		/// below.
		/// </summary>
		static Delegate GetGetIndicatorsEnabledHandler ()
		{
			if (cb_getIndicatorsEnabled == null)
				cb_getIndicatorsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIndicatorsEnabled);
			return cb_getIndicatorsEnabled;
		}

		static bool n_GetIndicatorsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for native__this. DoNotTransfer leaves the handle owned by
			// the Java caller.
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so Java's getIndicatorsEnabled lands on the
			// IndicatorsEnabled getter.
			return __this.IndicatorsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getIndicatorsEnabled, filled on first use of the IndicatorsEnabled getter
		/// at the end of the class.
		/// </summary>
		IntPtr id_getIndicatorsEnabled;

		static Delegate cb_setIndicatorsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetIndicatorsEnabled_ZHandler ()
		{
			if (cb_setIndicatorsEnabled_Z == null)
				cb_setIndicatorsEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIndicatorsEnabled_Z);
			return cb_setIndicatorsEnabled_Z;
		}

		static void n_SetIndicatorsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's setter call becomes an assignment to the managed property.
			__this.IndicatorsEnabled = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setIndicatorsEnabled, set lazily by the property setter.
		/// </summary>
		IntPtr id_setIndicatorsEnabled_Z;

		static Delegate cb_isLoggingEnabled;
#pragma warning disable 0169
		static Delegate GetIsLoggingEnabledHandler ()
		{
			if (cb_isLoggingEnabled == null)
				cb_isLoggingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoggingEnabled);
			return cb_isLoggingEnabled;
		}

		static bool n_IsLoggingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java side names this getter isLoggingEnabled, and it maps to the LoggingEnabled
			// getter here.
			return __this.LoggingEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isLoggingEnabled, used by the LoggingEnabled getter.
		/// </summary>
		IntPtr id_isLoggingEnabled;

		static Delegate cb_setLoggingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetLoggingEnabled_ZHandler ()
		{
			if (cb_setLoggingEnabled_Z == null)
				cb_setLoggingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoggingEnabled_Z);
			return cb_setLoggingEnabled_Z;
		}

		static void n_SetLoggingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoggingEnabled = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setLoggingEnabled, used by the LoggingEnabled setter.
		/// </summary>
		IntPtr id_setLoggingEnabled_Z;

		static Delegate cb_cancelRequest_Landroid_widget_ImageView_;
#pragma warning disable 0169
		static Delegate GetCancelRequest_Landroid_widget_ImageView_Handler ()
		{
			// Each cancelRequest overload has its own handler delegate, because the two native
			// entry points take different argument types.
			if (cb_cancelRequest_Landroid_widget_ImageView_ == null)
				cb_cancelRequest_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelRequest_Landroid_widget_ImageView_);
			return cb_cancelRequest_Landroid_widget_ImageView_;
		}

		static void n_CancelRequest_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ImageView argument is wrapped from its handle without ownership, and then the
			// ImageView overload of CancelRequest runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept separate from the TargetCompat overload's ID because the two cancelRequest methods
		/// differ in signature.
		/// </summary>
		IntPtr id_cancelRequest_Landroid_widget_ImageView_;
		public unsafe void CancelRequest (global::Android.Widget.ImageView p0)
		{
			if (id_cancelRequest_Landroid_widget_ImageView_ == IntPtr.Zero)
				id_cancelRequest_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "cancelRequest", "(Landroid/widget/ImageView;)V");
			JValue* __args = stackalloc JValue [1];
			// The view's handle is passed as the one JValue argument. Java returns nothing, hence
			// CallVoidMethod.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_cancelRequest_Landroid_widget_ImageView_, __args);
		}

		static Delegate cb_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_;
#pragma warning disable 0169
		static Delegate GetCancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_Handler ()
		{
			if (cb_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_ == null)
				cb_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_);
			return cb_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_;
		}

		static void n_CancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as ITargetCompat, so C# overload resolution picks the
			// TargetCompat CancelRequest.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.ITargetCompat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest (p0);
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_;
		public unsafe void CancelRequest (global::Com.Ralmelin.Picassocompat.ITargetCompat p0)
		{
			if (id_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_ == IntPtr.Zero)
				id_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_ = JNIEnv.GetMethodID (class_ref, "cancelRequest", "(Lcom/ralmelin/picassocompat/TargetCompat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_cancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_, __args);
		}

		static Delegate cb_cancelTag_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCancelTag_Ljava_lang_Object_Handler ()
		{
			if (cb_cancelTag_Ljava_lang_Object_ == null)
				cb_cancelTag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelTag_Ljava_lang_Object_);
			return cb_cancelTag_Ljava_lang_Object_;
		}

		static void n_CancelTag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tag can be any Java object, so it is wrapped as a plain Java.Lang.Object.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelTag (p0);
		}
#pragma warning restore 0169

		IntPtr id_cancelTag_Ljava_lang_Object_;
		/// <summary>
		/// Calls Java cancelTag, passing the tag's existing handle as the argument.
		/// </summary>
		public unsafe void CancelTag (global::Java.Lang.Object p0)
		{
			// Looked up with an Object parameter, so any tag object is accepted.
			if (id_cancelTag_Ljava_lang_Object_ == IntPtr.Zero)
				id_cancelTag_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "cancelTag", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_cancelTag_Ljava_lang_Object_, __args);
		}

		static Delegate cb_invalidate_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetInvalidate_Landroid_net_Uri_Handler ()
		{
			if (cb_invalidate_Landroid_net_Uri_ == null)
				cb_invalidate_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Invalidate_Landroid_net_Uri_);
			return cb_invalidate_Landroid_net_Uri_;
		}

		static void n_Invalidate_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Uri argument is wrapped without ownership, and then the Uri overload of
			// Invalidate runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate (p0);
		}
#pragma warning restore 0169

		IntPtr id_invalidate_Landroid_net_Uri_;
		/// <summary>
		/// One of three invalidate overloads, each with its own cached method ID keyed by parameter
		/// type: Uri, File or String.
		/// </summary>
		public unsafe void Invalidate (global::Android.Net.Uri p0)
		{
			if (id_invalidate_Landroid_net_Uri_ == IntPtr.Zero)
				id_invalidate_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "invalidate", "(Landroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_invalidate_Landroid_net_Uri_, __args);
		}

		static Delegate cb_invalidate_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetInvalidate_Ljava_io_File_Handler ()
		{
			if (cb_invalidate_Ljava_io_File_ == null)
				cb_invalidate_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Invalidate_Ljava_io_File_);
			return cb_invalidate_Ljava_io_File_;
		}

		static void n_Invalidate_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The File handle is wrapped as Java.IO.File, borrowing the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate (p0);
		}
#pragma warning restore 0169

		IntPtr id_invalidate_Ljava_io_File_;
		public unsafe void Invalidate (global::Java.IO.File p0)
		{
			// Resolved with a java.io.File parameter, distinct from the Uri and String variants.
			if (id_invalidate_Ljava_io_File_ == IntPtr.Zero)
				id_invalidate_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "invalidate", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_invalidate_Ljava_io_File_, __args);
		}

		static Delegate cb_invalidate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvalidate_Ljava_lang_String_Handler ()
		{
			if (cb_invalidate_Ljava_lang_String_ == null)
				cb_invalidate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Invalidate_Ljava_lang_String_);
			return cb_invalidate_Ljava_lang_String_;
		}

		static void n_Invalidate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString converts the Java string to a managed string, and the incoming
			// handle stays owned by Java.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate (p0);
		}
#pragma warning restore 0169

		IntPtr id_invalidate_Ljava_lang_String_;
		/// <summary>
		/// The only invalidate overload that has to create and then free a temporary Java object.
		/// </summary>
		public unsafe void Invalidate (string p0)
		{
			if (id_invalidate_Ljava_lang_String_ == IntPtr.Zero)
				id_invalidate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invalidate", "(Ljava/lang/String;)V");
			// NewString makes a Java string holding p0 as a local reference, which the
			// DeleteLocalRef after the call frees.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (this.Handle, id_invalidate_Ljava_lang_String_, __args);
			// Releases the temporary Java string created above once the call no longer needs it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_load_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetLoad_Landroid_net_Uri_Handler ()
		{
			if (cb_load_Landroid_net_Uri_ == null)
				cb_load_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Landroid_net_Uri_);
			return cb_load_Landroid_net_Uri_;
		}

		static IntPtr n_Load_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed Load result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Load (p0));
		}
#pragma warning restore 0169

		IntPtr id_load_Landroid_net_Uri_;
		/// <summary>
		/// Loads by Uri, with the Uri wrapper's handle as the single argument.
		/// </summary>
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (global::Android.Net.Uri p0)
		{
			if (id_load_Landroid_net_Uri_ == IntPtr.Zero)
				id_load_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "load", "(Landroid/net/Uri;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the new RequestCreatorCompat wrapper own the reference
			// returned by load.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_load_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_load_I;
#pragma warning disable 0169
		static Delegate GetLoad_IHandler ()
		{
			if (cb_load_I == null)
				cb_load_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Load_I);
			return cb_load_I;
		}

		static IntPtr n_Load_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int argument needs no conversion and goes straight to the managed Load(int).
			return JNIEnv.ToLocalJniHandle (__this.Load (p0));
		}
#pragma warning restore 0169

		IntPtr id_load_I;
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (int p0)
		{
			// (I) is the JNI code for an int parameter; this is the overload that takes a number
			// rather than an object.
			if (id_load_I == IntPtr.Zero)
				id_load_I = JNIEnv.GetMethodID (class_ref, "load", "(I)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			// JValue(int) stores the number directly, so no local reference is created and nothing
			// needs deleting.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_load_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_load_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_io_File_Handler ()
		{
			if (cb_load_Ljava_io_File_ == null)
				cb_load_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Ljava_io_File_);
			return cb_load_Ljava_io_File_;
		}

		static IntPtr n_Load_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The File argument is wrapped without ownership before the managed Load(File) is
			// called.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Load (p0));
		}
#pragma warning restore 0169

		IntPtr id_load_Ljava_io_File_;
		/// <summary>
		/// The File variant of load, which returns an IRequestCreatorCompat wrapper like the other
		/// overloads.
		/// </summary>
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (global::Java.IO.File p0)
		{
			if (id_load_Ljava_io_File_ == IntPtr.Zero)
				id_load_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/io/File;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Ownership of the returned local reference moves into the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_load_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_load_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			if (cb_load_Ljava_lang_String_ == null)
				cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_;
		}

		static IntPtr n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted to a managed string before the managed Load(string) is
			// called.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Load (p0));
		}
#pragma warning restore 0169

		IntPtr id_load_Ljava_lang_String_;
		/// <summary>
		/// The string variant of load, the only load overload that has to allocate and free a
		/// temporary Java object.
		/// </summary>
		public unsafe global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (string p0)
		{
			if (id_load_Ljava_lang_String_ == IntPtr.Zero)
				id_load_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/lang/String;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;");
			// A temporary Java string for p0 is created here and must stay alive through the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is stored first, so the temporary string can be released before it is
			// returned.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat> (JNIEnv.CallObjectMethod (this.Handle, id_load_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_pauseTag_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPauseTag_Ljava_lang_Object_Handler ()
		{
			if (cb_pauseTag_Ljava_lang_Object_ == null)
				cb_pauseTag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PauseTag_Ljava_lang_Object_);
			return cb_pauseTag_Ljava_lang_Object_;
		}

		static void n_PauseTag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tag is wrapped as a plain Java object, matching the Object parameter of
			// pauseTag.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PauseTag (p0);
		}
#pragma warning restore 0169

		IntPtr id_pauseTag_Ljava_lang_Object_;
		/// <summary>
		/// Calls Java pauseTag with the tag object's handle as the only argument.
		/// </summary>
		public unsafe void PauseTag (global::Java.Lang.Object p0)
		{
			if (id_pauseTag_Ljava_lang_Object_ == IntPtr.Zero)
				id_pauseTag_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "pauseTag", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_pauseTag_Ljava_lang_Object_, __args);
		}

		static Delegate cb_resumeTag_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetResumeTag_Ljava_lang_Object_Handler ()
		{
			if (cb_resumeTag_Ljava_lang_Object_ == null)
				cb_resumeTag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResumeTag_Ljava_lang_Object_);
			return cb_resumeTag_Ljava_lang_Object_;
		}

		static void n_ResumeTag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tag conversion mirrors PauseTag: the handle is borrowed and wrapped as
			// Java.Lang.Object.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResumeTag (p0);
		}
#pragma warning restore 0169

		IntPtr id_resumeTag_Ljava_lang_Object_;
		public unsafe void ResumeTag (global::Java.Lang.Object p0)
		{
			// Has its own cached ID even though its signature matches pauseTag's; only the method
			// name differs.
			if (id_resumeTag_Ljava_lang_Object_ == IntPtr.Zero)
				id_resumeTag_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "resumeTag", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_resumeTag_Ljava_lang_Object_, __args);
		}

		static Delegate cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			// There are no arguments to convert, so the call goes straight to the managed
			// Shutdown.
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		IntPtr id_shutdown;
		/// <summary>
		/// Calls Java shutdown on the wrapped object, with the method ID cached like the rest.
		/// </summary>
		public unsafe void Shutdown ()
		{
			// ()V means no parameters and no return value.
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (class_ref, "shutdown", "()V");
			JNIEnv.CallVoidMethod (this.Handle, id_shutdown);
		}

		/// <summary>
		/// The getter and setter each resolve their own Java method, getIndicatorsEnabled and
		/// setIndicatorsEnabled, and cache the IDs in the fields declared beside the handlers
		/// above.
		/// </summary>
		public unsafe bool IndicatorsEnabled {
			get {
				if (id_getIndicatorsEnabled == IntPtr.Zero)
					id_getIndicatorsEnabled = JNIEnv.GetMethodID (class_ref, "getIndicatorsEnabled", "()Z");
				// CallBooleanMethod returns the Java boolean as a C# bool.
				return JNIEnv.CallBooleanMethod (this.Handle, id_getIndicatorsEnabled);
			}
			set {
				if (id_setIndicatorsEnabled_Z == IntPtr.Zero)
					id_setIndicatorsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setIndicatorsEnabled", "(Z)V");
				// The new value goes into a one-slot JValue array that matches the (Z)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (this.Handle, id_setIndicatorsEnabled_Z, __args);
			}
		}

		/// <summary>
		/// The getter is bound to isLoggingEnabled rather than getLoggingEnabled, and the setter to
		/// setLoggingEnabled.
		/// </summary>
		public unsafe bool LoggingEnabled {
			get {
				if (id_isLoggingEnabled == IntPtr.Zero)
					id_isLoggingEnabled = JNIEnv.GetMethodID (class_ref, "isLoggingEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (this.Handle, id_isLoggingEnabled);
			}
			set {
				if (id_setLoggingEnabled_Z == IntPtr.Zero)
					id_setLoggingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setLoggingEnabled", "(Z)V");
				// Passes value as the single boolean argument; the Java method returns nothing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (this.Handle, id_setLoggingEnabled_Z, __args);
			}
		}
	}
}
