/*
 * Wraps a Java Parcelable result that pairs a java.io.File with an android.net.Uri. The
 * constructor passes both objects to Java. The File and Uri getters read them back through virtual
 * calls, so a managed subclass can override them. DescribeContents and WriteToParcel implement
 * IParcelable by calling Java. Each of them has a handler factory and an n_ callback, so Java can
 * reach managed overrides. Creator exposes the Java CREATOR field for rebuilding instances from a
 * Parcel.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereResult']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereResult", DoNotGenerateAcw=true)]
	public class BelvedereResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static IParcelableCreator? Creator {
			// The static CREATOR field is read from Java on every access, and a new reference is
			// taken over each time, so callers that use it often may keep the result.
			get {
				return global::Java.Lang.Object.GetObject<IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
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
		/// Wraps an existing Java result, for example one read back from a Parcel or returned by
		/// other Java code.
		/// </summary>
		protected BelvedereResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereResult']/constructor[@name='BelvedereResult' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='android.net.Uri']]"
		[Register (".ctor", "(Ljava/io/File;Landroid/net/Uri;)V", "")]
		public unsafe BelvedereResult (global::Java.IO.File? file, global::Android.Net.Uri? uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so a subclass or activation path
			// does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			// A null file or uri is passed as a null Java reference. This constructor does not
			// reject either one.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
			__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : uri.Handle);
			// The same argument buffer goes to both steps. StartCreateInstance creates the object
			// for the runtime type, and FinishCreateInstance completes the two-argument Java
			// constructor after SetHandle has bound it.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;Landroid/net/Uri;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;Landroid/net/Uri;)V", this, __args);
			// Keeps file and uri alive until both construction steps have used their handles.
			GC.KeepAlive (file);
			GC.KeepAlive (uri);
		}

		/// <summary>
		/// Cached connector delegate for getFile. It is made on first request and reused for every
		/// later Java-to-managed call.
		/// </summary>
		static Delegate? cb_getFile;
#pragma warning disable 0169
		static Delegate GetGetFileHandler ()
		{
			if (cb_getFile == null)
				cb_getFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFile);
			return cb_getFile;
		}

		/// <summary>
		/// Runs when Java calls getFile on a managed subclass. It reads the overridden File
		/// property and returns a new local reference, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.File);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereResult']/method[@name='getFile' and count(parameter)=0]"
		public virtual unsafe global::Java.IO.File? File {
			[global::Android.Runtime.Register ("getFile", "()Ljava/io/File;", "GetGetFileHandler")]
			get {
				// Each read is a new JNI call that returns a wrapper around the Java object. A
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFile.()Ljava/io/File;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUri;
#pragma warning disable 0169
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereResult']/method[@name='getUri' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri? Uri {
			[global::Android.Runtime.Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				// Same pattern as File: a virtual Java call whose returned local reference is
				// taken over by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUri.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// The int from the managed override goes back to Java unchanged. Primitives need no handle
		/// conversion.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Calls the Java describeContents and returns its int flags as is.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the Parcel without taking ownership and casts the raw int to ParcelableWriteFlags
		/// before calling the managed override.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syravo.Belvedere.BelvedereResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// An unchecked cast, so any int value passes through even when it matches no named
			// flag.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			var __args = stackalloc JniArgumentValue [2];
			// A null Parcel is sent as a null reference. The flags enum goes back to its
			// underlying int for the (I) slot.
			__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : dest.Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			// Keeps the Parcel wrapper alive until Java has finished writing into it.
			GC.KeepAlive (dest);
		}

		/// <summary>
		/// Lookup table for the result class, shared by its constructor, properties, methods and
		/// Creator.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/belvedere/BelvedereResult", typeof (BelvedereResult));
	}
}
