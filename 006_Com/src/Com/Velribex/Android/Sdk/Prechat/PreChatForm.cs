/*
 * Wraps a Java pre-chat form class, its nested Builder and its nested Field enum as C# peers, so
 * C# code can call the Java methods. Each wrapper property or method finds its Java method in the
 * class's static _members table by name plus JNI signature. It invokes that method on the Java
 * object behind Handle and wraps the returned local reference as a managed object. The static n_
 * methods run the other way. When a managed subclass overrides a member, the handler named in its
 * Register attribute lets Java calls reach that override. A form comes from calling Build on a
 * Builder after the five setters, each given one Field constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Prechat
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']"
	[global::Android.Runtime.Register("com/velribex/android/sdk/prechat/PreChatForm", DoNotGenerateAcw=true)]
	public class PreChatForm : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// JNI class handle for the Java class. It is read from the shared _members table rather
		/// than looked up again, so every access returns the same handle that the method calls use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table. Calls made through
		/// the base class then resolve against this Java class and not the plain java.lang.Object
		/// one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks the Java class where this wrapper's declared methods live. The base class uses it,
		/// together with ThresholdType, when it must call the Java implementation directly instead
		/// of dispatching virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that owns these wrappers. When the runtime type of an instance is a
		/// subclass of it, the virtual invoke helpers call the Java method non-virtually on
		/// ThresholdClass. A base call from a managed override then does not loop back into that
		/// override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the JNI reference it is handed or only copies it.
		/// </summary>
		protected PreChatForm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached delegate for Java calls to getDepartment. It stays null until
		/// GetGetDepartmentHandler first runs, so classes that never override Department never
		/// build it.
		/// </summary>
		static Delegate cb_getDepartment;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Department getter. The
		/// runtime calls it by that name when it registers a managed subclass's native methods, so
		/// renaming it breaks that link.
		/// </summary>
		static Delegate GetGetDepartmentHandler ()
		{
			// Creates the delegate once and reuses it afterwards. JNINativeWrapper.CreateDelegate
			// wraps n_GetDepartment so that managed exceptions are handled before control returns
			// into Java.
			if (cb_getDepartment == null)
				cb_getDepartment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDepartment);
			return cb_getDepartment;
		}

		/// <summary>
		/// Entry point that Java uses for getDepartment on an instance whose managed type overrides
		/// Department. It looks up the managed peer for native__this with DoNotTransfer, because
		/// the reference belongs to the Java caller and must not be freed here.
		/// </summary>
		static IntPtr n_GetDepartment (IntPtr jnienv, IntPtr native__this)
		{
			// The property result is turned into a new local JNI reference, which Java takes as
			// the return value. A null Field becomes a zero handle, that is, a Java null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Department);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getEmail, built lazily in the same way as the department one.
		/// </summary>
		static Delegate cb_getEmail;
#pragma warning disable 0169
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		/// <summary>
		/// Java-to-managed path for getEmail. It resolves the peer without taking its reference and
		/// returns the Email property as a local handle.
		/// </summary>
		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Email);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getMessage, created on first use of GetGetMessageHandler.
		/// </summary>
		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Java-to-managed path for getMessage. It reads Message from the existing managed peer.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getName, filled once and then reused.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed path for getName. The property value is returned to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getPhoneNumber, created lazily like the others.
		/// </summary>
		static Delegate cb_getPhoneNumber;
#pragma warning disable 0169
		static Delegate GetGetPhoneNumberHandler ()
		{
			if (cb_getPhoneNumber == null)
				cb_getPhoneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoneNumber);
			return cb_getPhoneNumber;
		}

		/// <summary>
		/// Java-to-managed path for getPhoneNumber. It does not own native__this, so it uses
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_GetPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PhoneNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/method[@name='getDepartment' and count(parameter)=0]"
		public virtual unsafe Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field Department {
			// Ties this getter to the Java method getDepartment with no arguments and a Field
			// result. It also names the handler that the runtime uses when a subclass overrides
			// the getter.
			[global::Android.Runtime.Register ("getDepartment", "()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;", "GetGetDepartmentHandler")]
			get {
				// The lookup key joins the Java method name and its JNI signature with a dot.
				// _members caches the resolved method ID under this key, so only the first call
				// pays for the lookup.
				const string __id = "getDepartment.()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
				// Calls the Java getter on this object with no argument array. Because the call is
				// virtual, a Java subclass's override also runs. For a managed subclass, the
				// threshold rules above switch to a non-virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference. TransferLocalRef lets the wrapper take over
				// and release that reference. If the Java object already has a managed peer, that
				// peer is returned, and a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/method[@name='getEmail' and count(parameter)=0]"
		public virtual unsafe Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field Email {
			// Same binding pattern as Department, for the Java method getEmail.
			[global::Android.Runtime.Register ("getEmail", "()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;", "GetGetEmailHandler")]
			get {
				const string __id = "getEmail.()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
				// Virtual call to getEmail. The Field result follows the same ownership rules as
				// the department getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/method[@name='getMessage' and count(parameter)=0]"
		public virtual unsafe Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field Message {
			// Binds the Message property to the Java method getMessage.
			[global::Android.Runtime.Register ("getMessage", "()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field Name {
			// Binds the Name property to the Java method getName.
			[global::Android.Runtime.Register ("getName", "()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/method[@name='getPhoneNumber' and count(parameter)=0]"
		public virtual unsafe Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field PhoneNumber {
			// Binds the PhoneNumber property to the Java method getPhoneNumber.
			[global::Android.Runtime.Register ("getPhoneNumber", "()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;", "GetGetPhoneNumberHandler")]
			get {
				const string __id = "getPhoneNumber.()Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table for the Java class, keyed by its JNI name. It is created when the type is
		/// initialized and read by every wrapper in this class. It caches the class reference and
		/// the method IDs after their first lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/PreChatForm", typeof (PreChatForm));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/velribex/android/sdk/prechat/PreChatForm$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI class handle for the nested Builder class, taken from Builder's own _members and
			/// not from the outer class's table.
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
			/// Wraps an existing Java Builder, for example one returned by a setter or met in a
			/// Java callback.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']/constructor[@name='PreChatForm.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when this object is being bound to a Java instance that
				// exists before this body runs. Returning here keeps a second Java Builder from
				// being created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Allocates the Java object for the runtime type. A managed subclass of Builder
				// therefore gets its own Java class instead of the plain Builder class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is stored before the Java constructor runs. Any callback into managed
				// code during construction can then find this peer, and TransferLocalRef makes the
				// wrapper own the reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above. This
				// finishes creating the peer pair.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate through which Java's build call reaches a managed override of Build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Resolves the Builder peer without taking its reference, calls Build, and returns the
			/// resulting form as a local reference for Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/velribex/android/sdk/prechat/PreChatForm;", "GetBuildHandler")]
			public virtual unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm Build ()
			{
				// Key for the Java method build, which takes no arguments and returns the outer
				// form type.
				const string __id = "build.()Lcom/velribex/android/sdk/prechat/PreChatForm;";
				// Calls build on the Java Builder with whatever values the setter calls stored
				// there earlier.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and gives back the form wrapper. A zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for department(Field). Its long name carries the parameter type, so
			/// overloads with other parameter types would not collide.
			/// </summary>
			static Delegate cb_department_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
#pragma warning disable 0169
			static Delegate GetDepartment_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler ()
			{
				if (cb_department_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ == null)
					cb_department_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Department_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_);
				return cb_department_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides Department(Field). It receives the
			/// Builder and the argument as raw JNI references.
			/// </summary>
			static IntPtr n_Department_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
			{
				// Neither reference belongs to this method, so both lookups use DoNotTransfer.
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (native_field, JniHandleOwnership.DoNotTransfer);
				// The override's Builder result goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Department (field));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']/method[@name='department' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.prechat.PreChatForm.Field']]"
			[global::Android.Runtime.Register ("department", "(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;", "GetDepartment_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler")]
			public virtual unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder Department (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field)
			{
				const string __id = "department.(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;";
				// The single JNI argument lives on the stack for this call only.
				var __args = stackalloc JniArgumentValue [1];
				// A null Field is passed as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed without copying the object.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : field.Handle);
				// Virtual call to department. The Java result is whatever Builder it returns, so
				// chained calls keep working through the wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the Java method returns the same Builder, GetObject maps it back to this
				// existing managed peer instead of creating a new wrapper.
				var __r = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the Field wrapper reachable until the Java call has returned. Otherwise
				// the collector could finalize it and release the handle that was passed as the
				// argument.
				GC.KeepAlive (field);
				return __r;
			}

			/// <summary>
			/// Cached delegate for email(Field), filled by the handler method that follows.
			/// </summary>
			static Delegate cb_email_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
#pragma warning disable 0169
			static Delegate GetEmail_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler ()
			{
				if (cb_email_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ == null)
					cb_email_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Email_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_);
				return cb_email_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
			}

			/// <summary>
			/// Java-to-managed path for an overridden Email setter. The argument wrapper is looked
			/// up, not owned.
			/// </summary>
			static IntPtr n_Email_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
			{
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (native_field, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Email (field));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']/method[@name='email' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.prechat.PreChatForm.Field']]"
			[global::Android.Runtime.Register ("email", "(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;", "GetEmail_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler")]
			public virtual unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder Email (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field)
			{
				const string __id = "email.(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null. The wrapper is kept alive further down so its handle
				// stays valid during the call.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : field.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Builder, reusing the managed peer if Java returned this same
				// object.
				var __r = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (field);
				return __r;
			}

			/// <summary>
			/// Cached delegate for message(Field).
			/// </summary>
			static Delegate cb_message_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
#pragma warning disable 0169
			static Delegate GetMessage_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler ()
			{
				if (cb_message_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ == null)
					cb_message_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Message_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_);
				return cb_message_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
			}

			/// <summary>
			/// Java-to-managed path for an overridden Message setter. It passes the looked-up Field
			/// straight to the override.
			/// </summary>
			static IntPtr n_Message_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
			{
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (native_field, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Message (field));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']/method[@name='message' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.prechat.PreChatForm.Field']]"
			[global::Android.Runtime.Register ("message", "(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;", "GetMessage_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler")]
			public virtual unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder Message (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field)
			{
				const string __id = "message.(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// The Field handle, or zero for null, is the only argument to the Java message
				// method.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : field.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Holds the Field wrapper until after the Java call, for the same reason as in
				// Department.
				GC.KeepAlive (field);
				return __r;
			}

			/// <summary>
			/// Cached delegate for name(Field).
			/// </summary>
			static Delegate cb_name_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
#pragma warning disable 0169
			static Delegate GetName_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler ()
			{
				if (cb_name_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ == null)
					cb_name_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Name_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_);
				return cb_name_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
			}

			/// <summary>
			/// Java-to-managed path for an overridden Name setter.
			/// </summary>
			static IntPtr n_Name_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
			{
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (native_field, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Name (field));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']/method[@name='name' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.prechat.PreChatForm.Field']]"
			[global::Android.Runtime.Register ("name", "(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;", "GetName_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler")]
			public virtual unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder Name (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field)
			{
				const string __id = "name.(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// The argument is packed the same way as in the other setters: zero for null,
				// otherwise the existing handle.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : field.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (field);
				return __r;
			}

			/// <summary>
			/// Cached delegate for phoneNumber(Field).
			/// </summary>
			static Delegate cb_phoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
#pragma warning disable 0169
			static Delegate GetPhoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler ()
			{
				if (cb_phoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ == null)
					cb_phoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PhoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_);
				return cb_phoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_;
			}

			/// <summary>
			/// Java-to-managed path for an overridden PhoneNumber setter. The Builder it returns is
			/// handed back to Java as a local reference.
			/// </summary>
			static IntPtr n_PhoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
			{
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (native_field, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PhoneNumber (field));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Builder']/method[@name='phoneNumber' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.prechat.PreChatForm.Field']]"
			[global::Android.Runtime.Register ("phoneNumber", "(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;", "GetPhoneNumber_Lcom_velribex_android_sdk_prechat_PreChatForm_Field_Handler")]
			public virtual unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder PhoneNumber (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field field)
			{
				const string __id = "phoneNumber.(Lcom/velribex/android/sdk/prechat/PreChatForm$Field;)Lcom/velribex/android/sdk/prechat/PreChatForm$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : field.Handle);
				// Virtual call to the Java phoneNumber setter with the one packed argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the argument wrapper alive across the call just made.
				GC.KeepAlive (field);
				return __r;
			}

			/// <summary>
			/// Builder's own member table, keyed by the nested class's JNI name with the dollar
			/// separator. Every Builder member resolves through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/PreChatForm$Builder", typeof (Builder));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']"
		[global::Android.Runtime.Register ("com/velribex/android/sdk/prechat/PreChatForm$Field", DoNotGenerateAcw=true)]
		public sealed class Field : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']/field[@name='NOT_REQUIRED']"
			[global::Android.Runtime.Register ("NOT_REQUIRED")]
			public static global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field NotRequired {
				// Reads the Java static field on each access instead of caching a managed copy.
				// Because GetObject returns the registered peer for an object it already knows,
				// repeated reads yield the same managed instance once one exists.
				get {
					const string __id = "NOT_REQUIRED.Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']/field[@name='OPTIONAL']"
			[global::Android.Runtime.Register ("OPTIONAL")]
			public static global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field Optional {
				get {
					// Key for the OPTIONAL constant: the field name, then its JNI type.
					const string __id = "OPTIONAL.Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']/field[@name='OPTIONAL_EDITABLE']"
			[global::Android.Runtime.Register ("OPTIONAL_EDITABLE")]
			public static global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field OptionalEditable {
				get {
					// Key for the OPTIONAL_EDITABLE constant. It follows the same read-and-wrap
					// steps as the other four constants.
					const string __id = "OPTIONAL_EDITABLE.Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']/field[@name='REQUIRED']"
			[global::Android.Runtime.Register ("REQUIRED")]
			public static global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field Required {
				get {
					// Key for the REQUIRED constant. StaticFields resolves the field ID once and
					// caches it under this key.
					const string __id = "REQUIRED.Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']/field[@name='REQUIRED_EDITABLE']"
			[global::Android.Runtime.Register ("REQUIRED_EDITABLE")]
			public static global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field RequiredEditable {
				get {
					// Key for REQUIRED_EDITABLE, the last of the five constants in this class.
					const string __id = "REQUIRED_EDITABLE.Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the Field enum class.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Internal, so outside code cannot create new constants. Instances only come from the
			/// static properties, ValueOf or Values, which wrap objects that Java returns.
			/// </summary>
			internal Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/velribex/android/sdk/prechat/PreChatForm$Field;", "")]
			public static unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field ValueOf (string name)
			{
				// Key for the Java static valueOf, which maps a constant's name to the constant.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
				// Creates a local Java string holding the name. The finally block below is
				// responsible for deleting it.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call, so there is no instance argument. If Java has no constant with
					// that name it throws, and the finally still frees the string.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on both success and failure, so no local string reference is left
					// behind after repeated calls.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='PreChatForm']/class[@name='Field']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/velribex/android/sdk/prechat/PreChatForm$Field;", "")]
			public static unsafe global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field[] Values ()
			{
				// Key for the Java static values, which returns an array of every constant.
				const string __id = "values.()[Lcom/velribex/android/sdk/prechat/PreChatForm$Field;";
				// Static call with no arguments that returns a reference to a Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a new managed Field array in the same order, wrapping
				// each element. TransferLocalRef frees the array reference afterwards, and each
				// call builds a fresh array.
				return (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velribex.Android.Sdk.Prechat.PreChatForm.Field));
			}

			/// <summary>
			/// Member table for the enum class. The static fields and methods above all resolve
			/// through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/PreChatForm$Field", typeof (Field));
		}
	}
}
