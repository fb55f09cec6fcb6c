/*
 * Lets managed code call key and transform on a Java object that implements TransformationCompat,
 * and routes Java calls on managed implementations back into C#. The constructor checks the
 * object's class and keeps a global reference to it; each outgoing call resolves its method ID
 * from that reference once and caches it. The n_ handlers convert raw handles into managed peers,
 * call the interface, and hand the result back to Java as a new local reference. Dispose frees the
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TransformationCompat']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/TransformationCompat", DoNotGenerateAcw=true)]
	internal class ITransformationCompatInvoker : global::Java.Lang.Object, ITransformationCompat {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ralmelin/picassocompat/TransformationCompat", typeof (ITransformationCompatInvoker));

		/// <summary>
		/// Global reference to this instance's concrete Java class, the base for method ID lookups;
		/// released and zeroed in Dispose.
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

		public static ITransformationCompat GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransformationCompat> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's real class when the handle does not
		/// implement TransformationCompat; runs before the base constructor stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralmelin.picassocompat.TransformationCompat"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset keep a repeated Dispose from deleting the global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransformationCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, then freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_key;
#pragma warning disable 0169
		static Delegate GetKeyHandler ()
		{
			if (cb_key == null)
				cb_key = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Key);
			return cb_key;
		}

		/// <summary>
		/// Java calls on key land here; the managed string result becomes a new Java string whose
		/// local reference goes back to the caller.
		/// </summary>
		static IntPtr n_Key (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITransformationCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Key ());
		}
#pragma warning restore 0169

		IntPtr id_key;
		public unsafe string Key ()
		{
			// Resolved once against class_ref with a no-argument signature returning
			// java.lang.String.
			if (id_key == IntPtr.Zero)
				id_key = JNIEnv.GetMethodID (class_ref, "key", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString free the local reference from CallObjectMethod after
			// copying the text.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_key), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_transform_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetTransform_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_transform_Landroid_graphics_Bitmap_ == null)
				cb_transform_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Landroid_graphics_Bitmap_);
			return cb_transform_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java calls on transform land here; the input bitmap is wrapped without taking ownership,
		/// and the managed result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_Transform_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ITransformationCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Transform (p0));
		}
#pragma warning restore 0169

		IntPtr id_transform_Landroid_graphics_Bitmap_;
		public unsafe global::Android.Graphics.Bitmap Transform (global::Android.Graphics.Bitmap p0)
		{
			if (id_transform_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_transform_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "transform", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned bitmap's local reference is taken over by the managed wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (this.Handle, id_transform_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
