using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.belvedere']/interface[@name='BelvedereLogger']"
	[Register ("com/syravo/belvedere/BelvedereLogger", "", "Com.Syravo.Belvedere.IBelvedereLoggerInvoker")]
	public partial interface IBelvedereLogger : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereLogger", DoNotGenerateAcw=true)]
	internal class IBelvedereLoggerInvoker : global::Java.Lang.Object, IBelvedereLogger {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/syravo/belvedere/BelvedereLogger", typeof (IBelvedereLoggerInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IBelvedereLogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBelvedereLogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syravo.belvedere.BelvedereLogger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBelvedereLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
