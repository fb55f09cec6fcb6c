/*
 * Binds a Java interface with two methods, canBeCastTo and update, each taking any Java object.
 * IUpdatableInvoker lets managed code call a Java implementation. Its constructor checks that the
 * object implements the interface and pins a global reference to the object's runtime class. Each
 * method then looks up its method ID on that class the first time it runs and caches it. The
 * static callbacks run the other way, letting Java call a managed implementation; the Register
 * attributes on the interface direct the runtime to them through the invoker type and the assembly
 * named there.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Model.Items {
	// Metadata.xml XPath interface reference: path="/package[@name='com.velribex.android.sdk.model.items']/interface[@name='Updatable']"
	[Register ("com/velribex/android/sdk/model/items/Updatable", "", "Com.Velribex.Android.Sdk.Model.Items.IUpdatableInvoker")]
	public partial interface IUpdatable : IJavaObject {

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.model.items']/interface[@name='Updatable']/method[@name='canBeCastTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("canBeCastTo", "(Ljava/lang/Object;)Z", "GetCanBeCastTo_Ljava_lang_Object_Handler:Com.Velribex.Android.Sdk.Model.Items.IUpdatableInvoker, Syravo.Api")]
		bool CanBeCastTo (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.model.items']/interface[@name='Updatable']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("update", "(Ljava/lang/Object;)V", "GetUpdate_Ljava_lang_Object_Handler:Com.Velribex.Android.Sdk.Model.Items.IUpdatableInvoker, Syravo.Api")]
		void Update (global::Java.Lang.Object p0);

	}

	[global::Android.Runtime.Register ("com/velribex/android/sdk/model/items/Updatable", DoNotGenerateAcw=true)]
	internal class IUpdatableInvoker : global::Java.Lang.Object, IUpdatable {

		/// <summary>
		/// Keyed to the interface rather than to an implementing class; its class handle backs the
		/// instance-of check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/model/items/Updatable", typeof (IUpdatableInvoker));

		/// <summary>
		/// Per-instance global reference to the object's actual Java class, used for method ID
		/// lookup; the invoker owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Returns the managed peer for a handle, reusing one the runtime already holds; transfer
		/// decides who owns the handle afterward.
		/// </summary>
		public static IUpdatable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUpdatable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong type is
		/// refused before any wrapper exists. For example, a java.lang.String handle fails the
		/// check, and the message names java.lang.String and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.velribex.android.sdk.model.items.Updatable"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base disposal and zeroes it, so a second Dispose call
		/// skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global one for the invoker's lifetime, and the local copy is freed at
		/// once.
		/// </summary>
		public IUpdatableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_canBeCastTo_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in the interface's Register attribute when a managed
		/// class implements IUpdatable; the delegate is created once and then reused.
		/// </summary>
		static Delegate GetCanBeCastTo_Ljava_lang_Object_Handler ()
		{
			if (cb_canBeCastTo_Ljava_lang_Object_ == null)
				cb_canBeCastTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanBeCastTo_Ljava_lang_Object_);
			return cb_canBeCastTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this on a managed implementation. Both handles are borrowed, so peers are
		/// fetched with DoNotTransfer, and the result goes back as a JNI boolean.
		/// </summary>
		static bool n_CanBeCastTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Velribex.Android.Sdk.Model.Items.IUpdatable __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Items.IUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CanBeCastTo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up. Each invoker resolves the ID once against its own
		/// class_ref, so the lookup finds the implementing class's method, and then reuses it.
		/// </summary>
		IntPtr id_canBeCastTo_Ljava_lang_Object_;
		public unsafe bool CanBeCastTo (global::Java.Lang.Object p0)
		{
			if (id_canBeCastTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_canBeCastTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canBeCastTo", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// Passes p0's existing handle; no new reference is made, so nothing is deleted
			// afterward.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_canBeCastTo_Ljava_lang_Object_, __args);
		}

		static Delegate cb_update_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_lang_Object_ == null)
				cb_update_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_lang_Object_);
			return cb_update_Ljava_lang_Object_;
		}

		static void n_Update_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Velribex.Android.Sdk.Model.Items.IUpdatable __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Items.IUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}
#pragma warning restore 0169

		IntPtr id_update_Ljava_lang_Object_;
		public unsafe void Update (global::Java.Lang.Object p0)
		{
			if (id_update_Ljava_lang_Object_ == IntPtr.Zero)
				id_update_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/Object;)V");
			// Unlike CanBeCastTo, the argument gets its own local reference here, which is deleted
			// once CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_update_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
