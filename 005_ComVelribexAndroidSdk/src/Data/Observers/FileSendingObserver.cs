/*
 * Managed peer of the abstract Java FileSendingObserver class, declaring no callable methods of
 * its own here. FileSendingObserverInvoker wraps Java instances of it that have no managed
 * subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Data.Observers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='FileSendingObserver']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/FileSendingObserver", DoNotGenerateAcw=true)]
	public abstract partial class FileSendingObserver : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata for FileSendingObserver, shared by all instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/FileSendingObserver", typeof (FileSendingObserver));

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
		/// Protected, so only subclasses and the invoker wrap existing Java references.
		/// </summary>
		protected FileSendingObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/FileSendingObserver", DoNotGenerateAcw=true)]
	internal class FileSendingObserverInvoker : FileSendingObserver {
		/// <summary>
		/// Hides the base metadata with an entry keyed to the invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/data/observers/FileSendingObserver", typeof (FileSendingObserverInvoker));

		/// <summary>
		/// Wraps a Java FileSendingObserver whose concrete class has no managed counterpart;
		/// ownership follows transfer.
		/// </summary>
		public FileSendingObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
