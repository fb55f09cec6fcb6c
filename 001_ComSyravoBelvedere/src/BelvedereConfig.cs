/*
 * Exposes a Java configuration builder to C# as a fluent Builder whose settings calls each pass
 * their arguments to the Java method of the same name and wrap the Builder that Java returns.
 * Build ends the chain and returns a Belvedere peer. Every call is routed through the shared
 * _members table, which resolves the Java class and caches method IDs by name and JNI signature.
 * Each overridable method has a static cached delegate, a Get…Handler factory and an n_ callback.
 * The Register attribute names the factory, so a managed subclass that overrides the method can be
 * called from Java through the n_ callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereConfig", DoNotGenerateAcw=true)]
	public class BelvedereConfig : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle held by _members, so this type
		/// resolves to its own Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime's member lookups (method IDs, virtual versus non-virtual dispatch) at
		/// this type's table instead of the base class table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this bound type for the runtime, which compares
		/// them with an instance's real type when it decides how to dispatch a call on a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected BelvedereConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single lookup table for this class, keyed by the JNI type name and tied to the
		/// managed type. Every property and method above reads it at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereConfig", typeof (BelvedereConfig));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Resolves to the nested Java class, whose JNI name uses the $ separator, not to the
			/// outer BelvedereConfig class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// No public constructor is bound, so Builder peers come only from existing Java
			/// references, such as the ones each With… call returns.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for the Java-to-managed path of build. It stays null until the
			/// runtime first asks for the handler.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Build names this factory. The delegate is made once
			/// through JNINativeWrapper, which marshals managed exceptions back across JNI, and
			/// then reused.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs when Java calls build on an instance whose managed type overrides Build. It
			/// resolves the managed peer and forwards the call.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because Java still owns native__this, and the peer must not delete
				// a reference it only borrows.
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Hands Java a fresh local reference to the result. IntPtr.Zero is returned when
				// Build returns null.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/syravo/belvedere/Belvedere;", "GetBuildHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.Belvedere? Build ()
			{
				// No arguments are passed, so the argument pointer is null. TransferLocalRef makes
				// the wrapper take over the returned local reference, and a null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/syravo/belvedere/Belvedere;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached connector delegate for withAllowMultiple. It is built lazily by the factory
			/// below.
			/// </summary>
			static Delegate? cb_withAllowMultiple_Z;
#pragma warning disable 0169
			static Delegate GetWithAllowMultiple_ZHandler ()
			{
				if (cb_withAllowMultiple_Z == null)
					cb_withAllowMultiple_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithAllowMultiple_Z);
				return cb_withAllowMultiple_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already converted to a C# bool, so it goes straight to the
			/// managed override.
			/// </summary>
			static IntPtr n_WithAllowMultiple_Z (IntPtr jnienv, IntPtr native__this, bool allowMultiple)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithAllowMultiple (allowMultiple));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='withAllowMultiple' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withAllowMultiple", "(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithAllowMultiple_ZHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? WithAllowMultiple (bool allowMultiple)
			{
				// The argument buffer is on the stack and lives only for this call, which is why
				// the method is unsafe.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allowMultiple);
				// The key joins the Java method name and its JNI signature. _members uses it to
				// find and cache the method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAllowMultiple.(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", this, __args);
				// The returned Builder may be a different Java object from this one. Callers
				// should chain on the return value rather than assume it is the same instance.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_withCameraRequestCode_II;
#pragma warning disable 0169
			static Delegate GetWithCameraRequestCode_IIHandler ()
			{
				if (cb_withCameraRequestCode_II == null)
					cb_withCameraRequestCode_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_WithCameraRequestCode_II);
				return cb_withCameraRequestCode_II;
			}

			/// <summary>
			/// Both ints are passed to the managed override unchanged and in declaration order,
			/// start first, then end.
			/// </summary>
			static IntPtr n_WithCameraRequestCode_II (IntPtr jnienv, IntPtr native__this, int startRequestCode, int endRequestCode)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithCameraRequestCode (startRequestCode, endRequestCode));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='withCameraRequestCode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("withCameraRequestCode", "(II)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithCameraRequestCode_IIHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? WithCameraRequestCode (int startRequestCode, int endRequestCode)
			{
				// Argument order must match the (II) signature: slot 0 holds startRequestCode and
				// slot 1 holds endRequestCode. Swapping them would silently swap the range.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (startRequestCode);
				__args [1] = new JniArgumentValue (endRequestCode);
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withCameraRequestCode.(II)Lcom/syravo/belvedere/BelvedereConfig$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_withContentType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithContentType_Ljava_lang_String_Handler ()
			{
				if (cb_withContentType_Ljava_lang_String_ == null)
					cb_withContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithContentType_Ljava_lang_String_);
				return cb_withContentType_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls withContentType on a managed subclass. The incoming
			/// java.lang.String is converted to a C# string first.
			/// </summary>
			static IntPtr n_WithContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentType)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string's characters into a managed string.
				// DoNotTransfer leaves the caller's reference alone.
				var contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithContentType (contentType));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='withContentType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withContentType", "(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithContentType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? WithContentType (string? contentType)
			{
				// Makes a JNI local reference to a new Java string holding the C# text. This
				// method owns that reference.
				IntPtr native_contentType = JNIEnv.NewString (contentType);
				// The finally block deletes the string reference even when the Java call throws,
				// so repeated calls do not fill the local reference table.
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_contentType);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withContentType.(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_contentType);
				}
			}

			static Delegate? cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_;
#pragma warning disable 0169
			static Delegate GetWithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_Handler ()
			{
				if (cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_ == null)
					cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_);
				return cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_;
			}

			/// <summary>
			/// Wraps the incoming Java logger as an IBelvedereLogger peer before calling the
			/// managed override.
			/// </summary>
			static IntPtr n_WithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belvedereLogger)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A Java implementation of the logger interface that has no managed peer yet gets
				// a new interface wrapper here. A managed implementation resolves to its existing
				// object.
				var belvedereLogger = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.IBelvedereLogger> (native_belvedereLogger, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithCustomLogger (belvedereLogger));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='withCustomLogger' and count(parameter)=1 and parameter[1][@type='com.syravo.belvedere.BelvedereLogger']]"
			[Register ("withCustomLogger", "(Lcom/syravo/belvedere/BelvedereLogger;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_Handler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? WithCustomLogger (global::Com.Syravo.Belvedere.IBelvedereLogger? belvedereLogger)
			{
				var __args = stackalloc JniArgumentValue [1];
				// A null logger is passed as a null Java reference. Otherwise the interface is
				// cast to Java.Lang.Object to reach its JNI handle, so any implementation must
				// derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((belvedereLogger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) belvedereLogger).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withCustomLogger.(Lcom/syravo/belvedere/BelvedereLogger;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the managed logger alive until after the call returns, so collection or
				// finalization cannot release the handle that was passed to Java mid-call.
				GC.KeepAlive (belvedereLogger);
				return __rm;
			}

			static Delegate? cb_withDebug_Z;
#pragma warning disable 0169
			static Delegate GetWithDebug_ZHandler ()
			{
				if (cb_withDebug_Z == null)
					cb_withDebug_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithDebug_Z);
				return cb_withDebug_Z;
			}

			/// <summary>
			/// Forwards the Java boolean to the managed WithDebug override.
			/// </summary>
			static IntPtr n_WithDebug_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithDebug (enabled));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='withDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withDebug", "(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithDebug_ZHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? WithDebug (bool enabled)
			{
				// One boolean argument, matching the (Z) signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withDebug.(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_withGalleryRequestCode_I;
#pragma warning disable 0169
			static Delegate GetWithGalleryRequestCode_IHandler ()
			{
				if (cb_withGalleryRequestCode_I == null)
					cb_withGalleryRequestCode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithGalleryRequestCode_I);
				return cb_withGalleryRequestCode_I;
			}

			/// <summary>
			/// Forwards the single int request code to the managed override.
			/// </summary>
			static IntPtr n_WithGalleryRequestCode_I (IntPtr jnienv, IntPtr native__this, int requestCode)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithGalleryRequestCode (requestCode));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='withGalleryRequestCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withGalleryRequestCode", "(I)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithGalleryRequestCode_IHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? WithGalleryRequestCode (int requestCode)
			{
				// The int is passed as is. The Java side sees exactly the value given here.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requestCode);
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withGalleryRequestCode.(I)Lcom/syravo/belvedere/BelvedereConfig$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_;
#pragma warning disable 0169
			static Delegate GetWithSource_arrayLcom_syravo_belvedere_BelvedereSource_Handler ()
			{
				if (cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_ == null)
					cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSource_arrayLcom_syravo_belvedere_BelvedereSource_);
				return cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_;
			}

			/// <summary>
			/// Bridges a Java array of sources to the managed override and writes any changes the
			/// override makes back into the Java array.
			/// </summary>
			static IntPtr n_WithSource_arrayLcom_syravo_belvedere_BelvedereSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sources)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray copies the Java array's elements into a new managed array. A null Java
				// array gives null.
				var sources = (global::Com.Syravo.Belvedere.BelvedereSource[]?) JNIEnv.GetArray (native_sources, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Syravo.Belvedere.BelvedereSource));
				var __ret = JNIEnv.ToLocalJniHandle (__this.WithSource (sources));
				// Copies the managed elements back after the override returns, so changes made in
				// place are visible to the Java caller. It is skipped when the array was null.
				if (sources != null)
					JNIEnv.CopyArray (sources, native_sources);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']/class[@name='Builder']/method[@name='withSource' and count(parameter)=1 and parameter[1][@type='com.syravo.belvedere.BelvedereSource[]']]"
			[Register ("withSource", "([Lcom/syravo/belvedere/BelvedereSource;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithSource_arrayLcom_syravo_belvedere_BelvedereSource_Handler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? WithSource (params global::Com.Syravo.Belvedere.BelvedereSource[]? sources)
			{
				// params lets callers write WithSource(a, b). NewArray builds a matching Java
				// array as a local reference owned by this method.
				IntPtr native_sources = JNIEnv.NewArray (sources);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sources);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withSource.([Lcom/syravo/belvedere/BelvedereSource;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and the delete run only for a non-null array, because a null
					// input gives no Java array to read or free.
					if (sources != null) {
						// Elements Java changed during the call are copied back into the caller's
						// managed array before the reference is freed. This order is required:
						// deleting first would leave nothing to copy from.
						JNIEnv.CopyArray (native_sources, sources);
						JNIEnv.DeleteLocalRef (native_sources);
					}
					// Keeps the managed array and its element wrappers alive until the Java call
					// and the copy-back are done.
					GC.KeepAlive (sources);
				}
			}

			/// <summary>
			/// Lookup table for the nested Builder class, separate from the outer class's _members.
			/// Builder calls must use this one to resolve the right method IDs.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereConfig$Builder", typeof (BelvedereConfig.Builder));
		}

	}
}
