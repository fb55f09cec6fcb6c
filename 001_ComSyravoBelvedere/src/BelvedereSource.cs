/*
 * Wraps a Java enum with two constants, CAMERA and GALLERY. Each static property reads the Java
 * static field on every access and wraps the returned reference as a managed value. The
 * constructor is internal, so code outside this assembly can't create values. Instances come from
 * Java, through these fields or through getters such as BelvedereIntent.Source.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereSource']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereSource", DoNotGenerateAcw=true)]
	public sealed class BelvedereSource : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereSource']/field[@name='CAMERA']"
		[Register ("CAMERA")]
		public static global::Com.Syravo.Belvedere.BelvedereSource? Camera {
			get {
				// The static field read yields a local reference; TransferLocalRef gives it to the
				// wrapper so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereSource> (_members.StaticFields.GetObjectValue ("CAMERA.Lcom/syravo/belvedere/BelvedereSource;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereSource']/field[@name='GALLERY']"
		[Register ("GALLERY")]
		public static global::Com.Syravo.Belvedere.BelvedereSource? Gallery {
			get {
				// Same pattern as Camera, reading the GALLERY field instead.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereSource> (_members.StaticFields.GetObjectValue ("GALLERY.Lcom/syravo/belvedere/BelvedereSource;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base member and returns the enum's Java class handle from _members.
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
		/// Internal, so outside code can't create enum values; the runtime uses it to wrap a
		/// reference from Java.
		/// </summary>
		internal BelvedereSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Table binding this enum type to its Java class; the field reads and threshold members
		/// all go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereSource", typeof (BelvedereSource));
	}
}
