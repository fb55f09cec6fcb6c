using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='Belvedere']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/Belvedere", DoNotGenerateAcw=true)]
	public class Belvedere : global::Java.Lang.Object {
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

		protected Belvedere (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/Belvedere", typeof (Belvedere));
	}
}
