/*
 * Represents the Java enum PicassoCompat.LoadedFrom and exposes its constants DISK, MEMORY and
 * NETWORK as static properties. Each getter reads the static field from the Java class on every
 * access, using the field name and type signature as the key, and wraps the returned reference
 * while taking ownership of its local reference. The class is sealed and only wraps existing Java
 * handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.LoadedFrom']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat$LoadedFrom", DoNotGenerateAcw=true)]
	public sealed class PicassoCompatLoadedFrom : global::Java.Lang.Enum {
		/// <summary>
		/// Peer metadata for the nested Java class PicassoCompat$LoadedFrom; the static field reads
		/// go through it.
		/// </summary>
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

		/// <summary>
		/// Used when wrapping an enum value that already exists in Java; ownership of the reference
		/// follows transfer.
		/// </summary>
		internal PicassoCompatLoadedFrom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.LoadedFrom']/field[@name='DISK']"
		[Register ("DISK")]
		public static global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom Disk {
			get {
				// Reads DISK anew on each access; TransferLocalRef hands the field's local
				// reference to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom> (_members.StaticFields.GetObjectValue ("DISK.Lcom/ralmelin/picassocompat/PicassoCompat$LoadedFrom;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.LoadedFrom']/field[@name='MEMORY']"
		[Register ("MEMORY")]
		public static global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom Memory {
			get {
				// Same field read as Disk, for MEMORY.
				return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom> (_members.StaticFields.GetObjectValue ("MEMORY.Lcom/ralmelin/picassocompat/PicassoCompat$LoadedFrom;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoCompat.LoadedFrom']/field[@name='NETWORK']"
		[Register ("NETWORK")]
		public static global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom Network {
			get {
				// Same field read as Disk, for NETWORK.
				return global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom> (_members.StaticFields.GetObjectValue ("NETWORK.Lcom/ralmelin/picassocompat/PicassoCompat$LoadedFrom;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
