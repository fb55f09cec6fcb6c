/*
 * Wraps a Java PicassoCompat$Builder so managed code can configure it through JNI and then call
 * Build to get an IPicassoCompat. Each configuration method returns a builder wrapper, so calls
 * can be chained. The static n_ methods run the other way, letting Java call a managed
 * IPicassoCompatBuilder; they turn JNI handles into managed objects and return results as local
 * JNI handles. Method IDs are looked up lazily against the class reference taken in the
 * constructor and cached per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='PicassoCompat.Builder']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat$Builder", DoNotGenerateAcw=true)]
	internal class IPicassoCompatBuilderInvoker : global::Java.Lang.Object, IPicassoCompatBuilder {

		/// <summary>
		/// Names the Java type for this wrapper. Its peer class handle is what Validate checks
		/// instances against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ralmelin/picassocompat/PicassoCompat$Builder", typeof (IPicassoCompatBuilderInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor and
		/// released in Dispose. Every GetMethodID call here uses it.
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

		public static IPicassoCompatBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPicassoCompatBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the object's class and the expected type, when
			// the handle is not a PicassoCompat$Builder. Because it runs inside the
			// base-constructor call, no wrapper is built for a wrong object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralmelin.picassocompat.PicassoCompat$Builder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed, so disposing twice deletes the global reference only once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPicassoCompatBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local and lapses with this native frame,
			// which is why a global copy is made and the local reference is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_build;
#pragma warning disable 0169
		/// <summary>
		/// Each handler delegate is created on first request and kept in a static field, so later
		/// requests return the same instance.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed builder behind native__this without taking ownership of that
			// handle.
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompatBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the managed result back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		IntPtr id_build;
		public unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompat Build ()
		{
			// The signature means no arguments and a PicassoCompat return. The ID is cached after
			// the first call.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ralmelin/picassocompat/PicassoCompat;");
			// TransferLocalRef makes the returned wrapper own the local reference from
			// CallObjectMethod, so no separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompat> (JNIEnv.CallObjectMethod (this.Handle, id_build), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_ == null)
				cb_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DefaultBitmapConfig_Landroid_graphics_Bitmap_Config_);
			return cb_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_;
		}

		static IntPtr n_DefaultBitmapConfig_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompatBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap.Config argument arrives as a raw handle and is wrapped without ownership
			// before the managed method runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultBitmapConfig (p0));
		}
#pragma warning restore 0169

		IntPtr id_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_;
		public unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder DefaultBitmapConfig (global::Android.Graphics.Bitmap.Config p0)
		{
			if (id_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "defaultBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;");
			// A one-element JValue array on the stack carries the single argument and lives only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The builder returned by Java is wrapped from the call's result and takes over its
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_defaultBitmapConfig_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_executor_Ljava_util_concurrent_ExecutorService_;
#pragma warning disable 0169
		static Delegate GetExecutor_Ljava_util_concurrent_ExecutorService_Handler ()
		{
			if (cb_executor_Ljava_util_concurrent_ExecutorService_ == null)
				cb_executor_Ljava_util_concurrent_ExecutorService_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Executor_Ljava_util_concurrent_ExecutorService_);
			return cb_executor_Ljava_util_concurrent_ExecutorService_;
		}

		static IntPtr n_Executor_Ljava_util_concurrent_ExecutorService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompatBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The executor handle is wrapped as IExecutorService, borrowing the reference rather
			// than owning it.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Executor (p0));
		}
#pragma warning restore 0169

		IntPtr id_executor_Ljava_util_concurrent_ExecutorService_;
		/// <summary>
		/// A builder setter that takes an ExecutorService and, like the others, returns a builder
		/// for chaining.
		/// </summary>
		public unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder Executor (global::Java.Util.Concurrent.IExecutorService p0)
		{
			if (id_executor_Ljava_util_concurrent_ExecutorService_ == IntPtr.Zero)
				id_executor_Ljava_util_concurrent_ExecutorService_ = JNIEnv.GetMethodID (class_ref, "executor", "(Ljava/util/concurrent/ExecutorService;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;");
			// Passes the executor wrapper's handle as the only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_executor_Ljava_util_concurrent_ExecutorService_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_indicatorsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetIndicatorsEnabled_ZHandler ()
		{
			if (cb_indicatorsEnabled_Z == null)
				cb_indicatorsEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IndicatorsEnabled_Z);
			return cb_indicatorsEnabled_Z;
		}

		/// <summary>
		/// The bool flag arrives as a plain value, so no handle conversion is needed before calling
		/// IndicatorsEnabled.
		/// </summary>
		static IntPtr n_IndicatorsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompatBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IndicatorsEnabled (p0));
		}
#pragma warning restore 0169

		IntPtr id_indicatorsEnabled_Z;
		public unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder IndicatorsEnabled (bool p0)
		{
			// The Z in the signature is the JNI code for a boolean parameter.
			if (id_indicatorsEnabled_Z == IntPtr.Zero)
				id_indicatorsEnabled_Z = JNIEnv.GetMethodID (class_ref, "indicatorsEnabled", "(Z)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;");
			JValue* __args = stackalloc JValue [1];
			// JValue(bool) packs the flag into the slot that the Z signature expects.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_indicatorsEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_;
#pragma warning disable 0169
		static Delegate GetListener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_Handler ()
		{
			if (cb_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_ == null)
				cb_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_);
			return cb_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_;
		}

		static IntPtr n_Listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompatBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as IPicassoCompatListener without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompatListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener (p0));
		}
#pragma warning restore 0169

		IntPtr id_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_;
		public unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder Listener (global::Com.Ralmelin.Picassocompat.IPicassoCompatListener p0)
		{
			// Resolved on the builder class, with the listener interface as its one parameter
			// type.
			if (id_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_ == IntPtr.Zero)
				id_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_ = JNIEnv.GetMethodID (class_ref, "listener", "(Lcom/ralmelin/picassocompat/PicassoCompat$Listener;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_listener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_loggingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetLoggingEnabled_ZHandler ()
		{
			if (cb_loggingEnabled_Z == null)
				cb_loggingEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_LoggingEnabled_Z);
			return cb_loggingEnabled_Z;
		}

		static IntPtr n_LoggingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IPicassoCompatBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the boolean unchanged to the managed LoggingEnabled and returns its builder
			// as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.LoggingEnabled (p0));
		}
#pragma warning restore 0169

		IntPtr id_loggingEnabled_Z;
		public unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder LoggingEnabled (bool p0)
		{
			// Uses the same boolean (Z) form as indicatorsEnabled, under the loggingEnabled name.
			if (id_loggingEnabled_Z == IntPtr.Zero)
				id_loggingEnabled_Z = JNIEnv.GetMethodID (class_ref, "loggingEnabled", "(Z)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns whatever builder the Java method hands back, wrapped as
			// IPicassoCompatBuilder.
			return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_loggingEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
