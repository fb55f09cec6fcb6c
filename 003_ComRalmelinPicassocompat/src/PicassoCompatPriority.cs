/*
 * Represents the Java enum PicassoCompat.Priority and exposes its constants HIGH, LOW and NORMAL
 * as static properties. Each getter reads the static field from the Java class on every access,
 * keyed by field name and type signature, and wraps the returned reference while taking ownership
 * of its local reference. The class is sealed and only wraps existing Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.Priority']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat$Priority", DoNotGenerateAcw=true)]
	public sealed class PicassoCompatPriority : global::Java.Lang.Enum {
		/// <summary>
		/// Peer metadata for the nested Java class PicassoCompat$Priority, used for the static
		/// field reads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralmelin/picassocompat/PicassoCompat$Priority", typeof (PicassoCompatPriority));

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

		/// <summary>
		/// Wraps an enum value that already exists in Java; ownership of the reference follows
		/// transfer.
		/// </summary>
		internal PicassoCompatPriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.Priority']/field[@name='HIGH']"
		[Register ("HIGH")]
		public static global::Com.Ralmelin.Picassocompat.PicassoCompatPriority High {
			get {
				// Reads HIGH anew on each access; TransferLocalRef passes the field's local
				// reference to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatPriority> (_members.StaticFields.GetObjectValue ("HIGH.Lcom/ralmelin/picassocompat/PicassoCompat$Priority;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.Priority']/field[@name='LOW']"
		[Register ("LOW")]
		public static global::Com.Ralmelin.Picassocompat.PicassoCompatPriority Low {
			get {
				// Same field read as High, for LOW.
				return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatPriority> (_members.StaticFields.GetObjectValue ("LOW.Lcom/ralmelin/picassocompat/PicassoCompat$Priority;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.Priority']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public static global::Com.Ralmelin.Picassocompat.PicassoCompatPriority Normal {
			get {
				// Same field read as High, for NORMAL.
				return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatPriority> (_members.StaticFields.GetObjectValue ("NORMAL.Lcom/ralmelin/picassocompat/PicassoCompat$Priority;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
