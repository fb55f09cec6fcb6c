/*
 * Binds an abstract Java class with one compareTo method, so it can be called in both directions.
 * When Java calls compareTo on an object implemented in C#, the registered connector hands it a
 * cached native delegate, which finds the managed object and calls its CompareTo override. When a
 * Java object is wrapped without a managed subclass, RowItemInvoker stands in for it and forwards
 * CompareTo to Java through JNI. Java's generic parameter T is erased, so the managed method takes
 * Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Model.Items {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.model.items']/class[@name='RowItem']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/model/items/RowItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.velribex.android.sdk.model.items.RowItem"})]
	public abstract class RowItem : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/items/RowItem", typeof (RowItem));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected RowItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Built on first request and then reused, so each later registration returns the same
		// delegate instance.
		static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		// Entry point for Java calls. Both handles are looked up with DoNotTransfer because the
		// JNI references still belong to the calling frame.
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Items.RowItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_o yields a null o, and the override is then called with null.
			var o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (o);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.model.items']/class[@name='RowItem']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public abstract int CompareTo (global::Java.Lang.Object o);
	}

	[global::Android.Runtime.Register ("com/velribex/android/sdk/model/items/RowItem", DoNotGenerateAcw=true)]
	internal class RowItemInvoker : RowItem {
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/model/items/RowItem", typeof (RowItemInvoker));

		public RowItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object o)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			var __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : o.Handle);
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps o reachable until the JNI call returns, so its handle is not released
				// while Java is still using it.
				global::System.GC.KeepAlive (o);
			}
		}
	}
}
