/*
 * Binds an abstract Java row item that adds an avatar URI string to its base class. The AvatarUri
 * property crosses to Java on both get and set, converting between managed strings and JNI string
 * references. A pair of static callbacks lets Java reach a managed override of either accessor.
 * Because the class is abstract, AgentItemInvoker supplies a concrete wrapper for Java instances
 * with no managed subclass and forwards the abstract compareTo to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Model.Items {

	/// <java-name>
	/// com/velribex/android/sdk/model/items/AgentItem
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/velribex/android/sdk/model/items/AgentItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.velribex.android.sdk.model.items.AgentItem" })]
	public abstract class AgentItem : global::Com.Velribex.Android.Sdk.Model.Items.RowItem {

		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/items/AgentItem", typeof (AgentItem));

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

		protected AgentItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates the Java object for managed callers. If the handle is already set, the peer is
		// being attached to an object Java constructed, so no second instance is made. Otherwise
		// StartCreateInstance allocates an instance of the Java class for GetType(), which may be
		// a subclass. SetHandle then takes over its local reference, and FinishCreateInstance runs
		// the no-argument Java constructor.
		[Register (".ctor", "()V", "")]
		protected unsafe AgentItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getAvatarUri;
#pragma warning disable 0169
		// Cached native-callable delegate for a managed override of the getter; it is built only
		// on the first request.
		static Delegate GetGetAvatarUriHandler ()
		{
			if (cb_getAvatarUri == null)
				cb_getAvatarUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatarUri);
			return cb_getAvatarUri;
		}

		static IntPtr n_GetAvatarUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Model.Items.AgentItem __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Items.AgentItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to a Java copy of the managed string.
			return JNIEnv.NewString (__this.AvatarUri);
		}
#pragma warning restore 0169

		static Delegate cb_setAvatarUri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAvatarUri_Ljava_lang_String_Handler ()
		{
			if (cb_setAvatarUri_Ljava_lang_String_ == null)
				cb_setAvatarUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAvatarUri_Ljava_lang_String_);
			return cb_setAvatarUri_Ljava_lang_String_;
		}

		static void n_SetAvatarUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_avatarUri)
		{
			global::Com.Velribex.Android.Sdk.Model.Items.AgentItem __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Items.AgentItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without freeing the caller's reference.
			string avatarUri = JNIEnv.GetString (native_avatarUri, JniHandleOwnership.DoNotTransfer);
			__this.AvatarUri = avatarUri;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.model.items']/class[@name='AgentItem']/method[@name='getAvatarUri' and count(parameter)=0]"
		public virtual unsafe string AvatarUri {
			[Register ("getAvatarUri", "()Ljava/lang/String;", "GetGetAvatarUriHandler")]
			get {
				const string __id = "getAvatarUri.()Ljava/lang/String;";

				try {
					// The returned reference is local. TransferLocalRef lets GetString release it
					// after copying, so repeated reads don't fill the JNI local reference table.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAvatarUri", "(Ljava/lang/String;)V", "GetSetAvatarUri_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAvatarUri.(Ljava/lang/String;)V";
				// NewString makes a local reference that only this call needs, and the finally
				// block deletes it even if the Java setter throws.
				IntPtr native_avatarUri = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_avatarUri);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_avatarUri);
				}
			}
		}

	}

	/// <summary>
	/// Concrete wrapper the runtime can instantiate for a Java AgentItem whose class has no managed
	/// binding; its only added member forwards the abstract method to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/velribex/android/sdk/model/items/AgentItem", DoNotGenerateAcw=true)]
	internal class AgentItemInvoker : AgentItem {

		/// <summary>
		/// Its own member table, whose managed peer type is the invoker, so ThresholdType reports
		/// the invoker rather than AgentItem.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/model/items/AgentItem", typeof (AgentItemInvoker));

		public AgentItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.model.items']/class[@name='AgentItem']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object o)
		{
			// compareTo takes the type parameter T, erased to Object in the JNI signature, so any
			// Java object reference can be passed. InvokeAbstractInt32Method always dispatches
			// virtually, since there is no Java body to call non-virtually. A null argument
			// becomes Java null, and KeepAlive holds o until the call returns.
			const string __id = "compareTo.(Ljava/lang/Object;)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : o.Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (o);
			}
		}

	}
}
