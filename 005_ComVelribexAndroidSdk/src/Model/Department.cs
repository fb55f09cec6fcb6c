/*
 * Gives a Java model class a managed peer type with no methods of its own, so that instances can
 * pass between Java and .NET. The class handle, the threshold values and JniPeerMembers all come
 * from the single static peer-members object built from the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.model']/class[@name='Department']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/model/Department", DoNotGenerateAcw=true)]
	public class Department : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Department", typeof (Department));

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

		/// <summary>
		/// Activation constructor: used when an existing Java instance has to be surfaced as this
		/// managed type, with transfer deciding who owns the JNI reference.
		/// </summary>
		protected Department (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
