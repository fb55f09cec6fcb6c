/*
 * Binds a Java dialog fragment that extends AppCompatDialogFragment. It can be created from C#
 * with its no-argument constructor and shown through the static ShowDialog. ShowDialog converts a
 * list of BelvedereIntent into a Java list, calls the Java static method with the FragmentManager,
 * and then releases the temporary list reference. ShowDialog has no handler factory, so it cannot
 * be overridden from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereDialog']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereDialog", DoNotGenerateAcw=true)]
	public class BelvedereDialog : AppCompatDialogFragment {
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
		/// Used when wrapping an existing Java dialog, for example one that the fragment manager
		/// recreates.
		/// </summary>
		protected BelvedereDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereDialog']/constructor[@name='BelvedereDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BelvedereDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a subclass or activation path has already attached a Java object, no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass gets an instance of its own
			// Java type. SetHandle must bind the peer to the handle before FinishCreateInstance
			// completes construction on that object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereDialog']/method[@name='showDialog' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentManager'] and parameter[2][@type='java.util.List&lt;com.syravo.belvedere.BelvedereIntent&gt;']]"
		[Register ("showDialog", "(Landroidx/fragment/app/FragmentManager;Ljava/util/List;)V", "")]
		public static unsafe void ShowDialog (global::AndroidX.Fragment.App.FragmentManager? fm, global::System.Collections.Generic.IList<global::Com.Syravo.Belvedere.BelvedereIntent>? belvedereIntent)
		{
			// Copies the managed list into a Java list, or reuses its Java object, and returns a
			// local reference that this method must free.
			var native_belvedereIntent = global::Android.Runtime.JavaList<global::Com.Syravo.Belvedere.BelvedereIntent>.ToLocalJniHandle (belvedereIntent);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null FragmentManager is sent as a null Java reference rather than rejected
				// here.
				__args [0] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : fm.Handle);
				__args [1] = new JniArgumentValue (native_belvedereIntent);
				// A static call, so no instance is involved. It resolves through the class's
				// static method table.
				_members.StaticMethods.InvokeVoidMethod ("showDialog.(Landroidx/fragment/app/FragmentManager;Ljava/util/List;)V", __args);
			} finally {
				// Cleanup runs even if the Java call throws: the list reference is freed, and both
				// managed arguments stay alive until the call is over.
				JNIEnv.DeleteLocalRef (native_belvedereIntent);
				GC.KeepAlive (fm);
				GC.KeepAlive (belvedereIntent);
			}
		}

		/// <summary>
		/// Lookup table for the dialog class, used by the constructor and by ShowDialog.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereDialog", typeof (BelvedereDialog));
	}
}
