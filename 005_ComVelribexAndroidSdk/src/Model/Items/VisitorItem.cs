/*
 * Binds an abstract Java row item that carries two boolean flags, failed and unverified, each
 * exposed as a read-write property whose accessors call the Java getter or setter. Each accessor
 * also has a cached callback delegate and a static entry point, so Java can reach a managed
 * subclass that overrides the property. Those entry points rebuild the peer from the borrowed
 * handle, then read or assign the managed property. VisitorItemInvoker wraps Java instances with
 * no managed subclass and forwards the abstract compareTo to Java. Booleans cross JNI by value, so
 * these calls create no references that need freeing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Model.Items {

	/// <java-name>
	/// com/velribex/android/sdk/model/items/VisitorItem
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/velribex/android/sdk/model/items/VisitorItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.velribex.android.sdk.model.items.VisitorItem" })]
	public abstract class VisitorItem : global::Com.Velribex.Android.Sdk.Model.Items.RowItem {

		// One member table shared by every instance; it resolves and caches each JNI method ID
		// under its name-and-signature key, such as isFailed.()Z.
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/items/VisitorItem", typeof (VisitorItem));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, this tells invoke calls whether the running object is
		// exactly VisitorItem or a managed subclass, which decides between virtual and non-virtual
		// dispatch.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer says whether the peer takes ownership of
		// javaReference.
		protected VisitorItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isFailed;
#pragma warning disable 0169
		// Built on first request and cached, so every registration of the override reuses one
		// delegate.
		static Delegate GetIsFailedHandler ()
		{
			if (cb_isFailed == null)
				cb_isFailed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFailed);
			return cb_isFailed;
		}

		// Runs when Java calls isFailed on an object whose managed type overrides Failed. The
		// handle belongs to the caller, hence DoNotTransfer.
		static bool n_IsFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Failed;
		}
#pragma warning restore 0169

		static Delegate cb_setFailed_Z;
#pragma warning disable 0169
		static Delegate GetSetFailed_ZHandler ()
		{
			if (cb_setFailed_Z == null)
				cb_setFailed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFailed_Z);
			return cb_setFailed_Z;
		}

		// The Java boolean arrives already converted, and assigning the property runs the managed
		// override.
		static void n_SetFailed_Z (IntPtr jnienv, IntPtr native__this, bool failed)
		{
			global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Failed = failed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.model.items']/class[@name='VisitorItem']/method[@name='isFailed' and count(parameter)=0]"
		public virtual unsafe bool Failed {
			[Register ("isFailed", "()Z", "GetIsFailedHandler")]
			get {
				// The key joins the Java method name to its JNI signature; isFailed is the
				// Java-side getter name for the boolean.
				const string __id = "isFailed.()Z";

				try {
					// No arguments are needed, so null stands for an empty argument list.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFailed", "(Z)V", "GetSetFailed_ZHandler")]
			set {
				const string __id = "setFailed.(Z)V";
				// A one-slot stack buffer holds the flag for this call only, which is why nothing
				// is freed afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_isUnverified;
#pragma warning disable 0169
		static Delegate GetIsUnverifiedHandler ()
		{
			if (cb_isUnverified == null)
				cb_isUnverified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnverified);
			return cb_isUnverified;
		}

		// Same pattern as n_IsFailed: the peer is fetched with a borrowed handle and the managed
		// Unverified value is returned to Java.
		static bool n_IsUnverified (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Unverified;
		}
#pragma warning restore 0169

		static Delegate cb_setUnverified_Z;
#pragma warning disable 0169
		static Delegate GetSetUnverified_ZHandler ()
		{
			if (cb_setUnverified_Z == null)
				cb_setUnverified_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUnverified_Z);
			return cb_setUnverified_Z;
		}

		static void n_SetUnverified_Z (IntPtr jnienv, IntPtr native__this, bool unverified)
		{
			global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Items.VisitorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed override of Unverified.
			__this.Unverified = unverified;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.model.items']/class[@name='VisitorItem']/method[@name='isUnverified' and count(parameter)=0]"
		public virtual unsafe bool Unverified {
			[Register ("isUnverified", "()Z", "GetIsUnverifiedHandler")]
			get {
				const string __id = "isUnverified.()Z";

				try {
					// Dispatch follows the same rule as Failed: virtual for VisitorItem itself,
					// non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setUnverified", "(Z)V", "GetSetUnverified_ZHandler")]
			set {
				const string __id = "setUnverified.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.velribex.android.sdk.model.items']/class[@name='VisitorItem']/constructor[@name='VisitorItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe VisitorItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object and is attaching this managed
			// peer; creating another instance here would leave one of the two unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses GetType() rather than VisitorItem, so a managed subclass gets an instance
				// of its own Java class, which routes overridden calls back into managed code.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference and replaces it with a reference the peer
				// holds for its lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete wrapper the runtime can instantiate for a Java VisitorItem whose class has no
	/// managed binding; its only added member forwards the abstract compareTo.
	/// </summary>
	[global::Android.Runtime.Register ("com/velribex/android/sdk/model/items/VisitorItem", DoNotGenerateAcw=true)]
	internal class VisitorItemInvoker : VisitorItem {

		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/model/items/VisitorItem", typeof (VisitorItemInvoker));

		public VisitorItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.velribex.android.sdk.model.items']/class[@name='VisitorItem']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object o)
		{
			// T is erased to Object in the JNI signature. The call always dispatches virtually
			// because the Java method is abstract, a null o becomes Java null, and KeepAlive holds
			// o until Java returns.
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
