using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereIntent']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereIntent", DoNotGenerateAcw=true)]
	public class BelvedereIntent : global::Java.Lang.Object {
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

		protected BelvedereIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereIntent", typeof (BelvedereIntent));
	}
}
