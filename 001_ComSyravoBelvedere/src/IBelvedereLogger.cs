/*
 * Defines a two-method logger contract, D and W, each taking a tag and a message, that Java and
 * managed code can share. The interface's Register attribute names the invoker class. Each
 * method's attribute points Java callbacks at a handler factory in that invoker. The invoker wraps
 * a Java object that implements the contract, so managed calls reach Java, and its static n_
 * methods carry Java calls into a managed implementation. It keeps a global reference to the
 * wrapped object's own Java class for method ID lookups and releases it on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.belvedere']/interface[@name='BelvedereLogger']"
	[Register ("com/syravo/belvedere/BelvedereLogger", "", "Com.Syravo.Belvedere.IBelvedereLoggerInvoker")]
	public partial interface IBelvedereLogger : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/interface[@name='BelvedereLogger']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Syravo.Belvedere.IBelvedereLoggerInvoker, Syravo.Belvedere")]
		void D (string? tag, string? msg);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/interface[@name='BelvedereLogger']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Syravo.Belvedere.IBelvedereLoggerInvoker, Syravo.Belvedere")]
		void W (string? tag, string? msg);
	}

	/// <summary>
	/// Wraps a Java object implementing the logger interface; the registered name matches the
	/// interface's Java name.
	/// </summary>
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereLogger", DoNotGenerateAcw=true)]
	internal class IBelvedereLoggerInvoker : global::Java.Lang.Object, IBelvedereLogger {

		/// <summary>
		/// Keyed to the interface's Java name; java_class_ref and ThresholdType read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/syravo/belvedere/BelvedereLogger", typeof (IBelvedereLoggerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class rather than the interface, so
		/// GetMethodID looks up the method on that class; set in the constructor, cleared in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the class bindings, this returns the per-instance class_ref, not the shared
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw handle into the managed interface with the given ownership of that handle.
		/// </summary>
		public static IBelvedereLogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBelvedereLogger> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is taken over. A handle whose
		/// object isn't an instance of the interface throws InvalidCastException naming its actual
		/// class. For example, a plain java.lang.Object handle throws "Unable to convert instance
		/// of type 'java.lang.Object'…".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syravo.belvedere.BelvedereLogger"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it makes a later Dispose skip
		/// the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBelvedereLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only for now. It is promoted to
			// a global one and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of d, built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_d_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The handler factory named in the Register attribute of D; it wraps n_D with
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_d_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_d_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_D_Ljava_lang_String_Ljava_lang_String_);
			return cb_d_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls d on a managed implementation. It finds the managed object for
		/// native__this without taking over the handle. Both strings are converted without deleting
		/// them, because the caller still owns them, and then D is called.
		/// </summary>
		static void n_D_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_msg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.IBelvedereLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.D (JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID looked up on class_ref on the first call and reused by later calls on this
		/// instance.
		/// </summary>
		IntPtr id_d_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void D (string? tag, string? msg)
		{
			if (id_d_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_d_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both arguments become Java string local references that are deleted right after the
			// call.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_msg);
			// CallVoidMethod dispatches virtually on the wrapped Java object.
			JNIEnv.CallVoidMethod (this.Handle, id_d_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_msg);
		}

		/// <summary>
		/// Cached delegate for the w callback; mirrors the d path above.
		/// </summary>
		static Delegate? cb_w_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetW_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_w_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_w_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_W_Ljava_lang_String_Ljava_lang_String_);
			return cb_w_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as n_D: resolve the managed object, convert both strings without owning them,
		/// then call W.
		/// </summary>
		static void n_W_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_msg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.IBelvedereLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.W (JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for w, resolved on class_ref the first time W runs.
		/// </summary>
		IntPtr id_w_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void W (string? tag, string? msg)
		{
			if (id_w_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_w_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_msg);
			JNIEnv.CallVoidMethod (this.Handle, id_w_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_msg);
		}
	}
}
