/*
 * Binds a Java subclass of the AndroidX FileProvider that adds no members of its own. Its only C#
 * entry points are the no-argument constructor and the handle-wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Core.Content;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereFileProvider']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereFileProvider", DoNotGenerateAcw=true)]
	public class BelvedereFileProvider : FileProvider {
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

		protected BelvedereFileProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereFileProvider']/constructor[@name='BelvedereFileProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BelvedereFileProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached, such as when the
			// peer is built around an existing provider.
			if (Handle != IntPtr.Zero)
				return;

			// Starts the instance for the runtime type, takes over its local reference, and then
			// completes the no-argument Java constructor, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lookup table for the provider class, used only by the constructor here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereFileProvider", typeof (BelvedereFileProvider));
	}
}
