/*
 * Lets managed code call a Java class. Each method packs its arguments into JNI argument values
 * and invokes the Java method by name and signature through the shared _members table. Any Java
 * reference that comes back is wrapped as a managed peer. The static From call turns a Context
 * into a config builder. The instance calls list intents, show a dialog through a FragmentManager
 * and look up a file result by name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='Belvedere']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/Belvedere", DoNotGenerateAcw=true)]
	public class Belvedere : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member of the same name and returns this binding's own Java class handle,
		/// taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base class resolve its JNI lookups against this type's Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from _members: this type's Java class handle and its managed
		/// peer type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether the new peer takes
		/// over the passed reference.
		/// </summary>
		protected Belvedere (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='Belvedere']/method[@name='from' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("from", "(Landroid/content/Context;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "")]
		public static unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder? From (global::Android.Content.Context? context)
		{
			// One argument slot; a null Context becomes a zero handle, so Java receives null.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// The static call returns a local reference, and TransferLocalRef gives ownership of
			// it to the wrapper that GetObject returns.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (_members.StaticMethods.InvokeObjectMethod ("from.(Landroid/content/Context;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the managed Context reachable until the Java call that used its handle has
			// returned.
			GC.KeepAlive (context);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='Belvedere']/method[@name='getBelvedereIntents' and count(parameter)=0]"
		[Register ("getBelvedereIntents", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syravo.Belvedere.BelvedereIntent>? GetBelvedereIntents ()
		{
			// Wraps the returned java.util.List local reference as a managed IList of intent
			// wrappers. The list's handle ownership passes to the wrapper.
			return global::Android.Runtime.JavaList<global::Com.Syravo.Belvedere.BelvedereIntent>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBelvedereIntents.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='Belvedere']/method[@name='showDialog' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentManager']]"
		[Register ("showDialog", "(Landroidx/fragment/app/FragmentManager;)V", "")]
		public unsafe void ShowDialog (global::AndroidX.Fragment.App.FragmentManager? fragmentManager)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null manager is passed as a zero handle; the call is virtual, so a Java subclass
			// override runs.
			__args [0] = new JniArgumentValue ((fragmentManager == null) ? IntPtr.Zero : fragmentManager.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showDialog.(Landroidx/fragment/app/FragmentManager;)V", this, __args);
			GC.KeepAlive (fragmentManager);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='Belvedere']/method[@name='getFileRepresentation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFileRepresentation", "(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereResult;", "")]
		public unsafe global::Com.Syravo.Belvedere.BelvedereResult? GetFileRepresentation (string? fileName)
		{
			// The file name becomes a Java string local reference. The finally block deletes it
			// even if the Java call throws, so repeated calls don't pile up local references.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereResult> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFileRepresentation.(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereResult;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Binds this type to its Java class by JNI name; every member above resolves its calls
		/// through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/Belvedere", typeof (Belvedere));
	}
}
