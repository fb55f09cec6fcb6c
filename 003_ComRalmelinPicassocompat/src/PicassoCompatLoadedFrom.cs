using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.LoadedFrom']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat$LoadedFrom", DoNotGenerateAcw=true)]
	public sealed class PicassoCompatLoadedFrom : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralmelin/picassocompat/PicassoCompat$LoadedFrom", typeof (PicassoCompatLoadedFrom));

		internal static IntPtr class_ref {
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

		internal PicassoCompatLoadedFrom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
