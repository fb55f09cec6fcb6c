/*
 * Exposes three read-only values of a Java object: its Android Intent, an integer request code and
 * a source enum value. Each getter calls the matching Java getter through the shared _members
 * table on every read. Nothing is cached on the managed side, so every access crosses into Java
 * again. Instances arrive from Java, for example in the list that GetBelvedereIntents returns.
 */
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

		/// <summary>
		/// Protected, so managed callers don't build these; the runtime uses it to wrap a Java
		/// object handed over with the given ownership.
		/// </summary>
		protected BelvedereIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereIntent']/method[@name='getIntent' and count(parameter)=0]"
		public unsafe global::Android.Content.Intent? Intent {
			[Register ("getIntent", "()Landroid/content/Intent;", "")]
			get {
				// The Intent comes back as a local reference, which TransferLocalRef hands to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIntent.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereIntent']/method[@name='getRequestCode' and count(parameter)=0]"
		public unsafe int RequestCode {
			[Register ("getRequestCode", "()I", "")]
			get {
				// A primitive int comes back directly, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRequestCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereIntent']/method[@name='getSource' and count(parameter)=0]"
		public unsafe global::Com.Syravo.Belvedere.BelvedereSource? Source {
			[Register ("getSource", "()Lcom/syravo/belvedere/BelvedereSource;", "")]
			get {
				// Returns a wrapper for one of the Java enum constants, the same values exposed as
				// static properties on the source type.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereSource> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSource.()Lcom/syravo/belvedere/BelvedereSource;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared lookup table binding this type to its Java class; all three getters and the
		/// threshold members read it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereIntent", typeof (BelvedereIntent));
	}
}
