/*
 * Exposes the static Java methods init and builder of PicassoBridge to managed code. Each call
 * packs the Context's handle into a one-slot argument array, invokes the static method by name and
 * JNI signature, and wraps the returned Java object as the interface type while taking over its
 * local reference. The Context is kept alive until the call has returned. Instances are made only
 * from existing Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralmelin.Picassocompat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoBridge']"
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoBridge", DoNotGenerateAcw=true)]
	public sealed class PicassoBridge : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata for PicassoBridge; both static calls go through its StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralmelin/picassocompat/PicassoBridge", typeof (PicassoBridge));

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
		/// Wraps an existing Java object; ownership of javaReference follows transfer.
		/// </summary>
		internal PicassoBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoBridge']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)Lcom/ralmelin/picassocompat/PicassoCompat;", "")]
		public static unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompat Init (global::Android.Content.Context context)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed on as a null JNI reference; no check is made here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// The lookup key is the method name, a dot and the JNI signature; the returned local
			// reference is taken over by the managed wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompat> (_members.StaticMethods.InvokeObjectMethod ("init.(Landroid/content/Context;)Lcom/ralmelin/picassocompat/PicassoCompat;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the Context from being collected, and its handle released, while only its raw
			// handle is in use by the call.
			GC.KeepAlive (context);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/class[@name='PicassoBridge']/method[@name='builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("builder", "(Landroid/content/Context;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;", "")]
		public static unsafe global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder Builder (global::Android.Content.Context context)
		{
			var __args = stackalloc JniArgumentValue [1];
			// Same packing as Init, but the static builder method returns a PicassoCompat$Builder.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder> (_members.StaticMethods.InvokeObjectMethod ("builder.(Landroid/content/Context;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (context);
			return __rm;
		}
	}
}
