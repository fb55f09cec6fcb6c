/*
 * Wraps a Java chat activity derived from AppCompatActivity so that C# can create it, subclass it
 * and call into it. OnChatInitialized and OnChatEnded forward to their Java methods. When a
 * managed subclass overrides either one, the cached handler delegates route Java calls to that
 * override. OnCreate passes the saved state bundle straight to the Java onCreate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Prechat
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatActivity']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/prechat/VelribexChatActivity", DoNotGenerateAcw=true)]
	public class VelribexChatActivity : global::AndroidX.AppCompat.App.AppCompatActivity
	{
		/// <summary>
		/// JNI class handle for the activity class, read from this class's _members.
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
		/// Lets the runtime wrap an activity instance that Java created, which is how Android
		/// normally starts activities.
		/// </summary>
		protected VelribexChatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatActivity']/constructor[@name='VelribexChatActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VelribexChatActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the peer is already bound to a Java instance, no new Java activity object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates a Java object of the class registered for the runtime type, so managed
			// subclasses get their own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle has linked the two objects.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate that lets Java's onChatEnded reach a managed override. It is created on
		/// the first handler call.
		/// </summary>
		static Delegate cb_onChatEnded;
#pragma warning disable 0169
		static Delegate GetOnChatEndedHandler ()
		{
			if (cb_onChatEnded == null)
				cb_onChatEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnChatEnded);
			return cb_onChatEnded;
		}

		/// <summary>
		/// Resolves the managed activity without owning the reference and runs its OnChatEnded,
		/// which is the override when a subclass provides one.
		/// </summary>
		static void n_OnChatEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Prechat.VelribexChatActivity __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.VelribexChatActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChatEnded ();
		}
#pragma warning restore 0169

		static Delegate cb_onChatInitialized;
#pragma warning disable 0169
		static Delegate GetOnChatInitializedHandler ()
		{
			if (cb_onChatInitialized == null)
				cb_onChatInitialized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnChatInitialized);
			return cb_onChatInitialized;
		}

		/// <summary>
		/// Same routing as n_OnChatEnded, for onChatInitialized.
		/// </summary>
		static void n_OnChatInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Prechat.VelribexChatActivity __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Prechat.VelribexChatActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChatInitialized ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatActivity']/method[@name='onChatEnded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onChatEnded", "()V", "GetOnChatEndedHandler")]
		public virtual unsafe void OnChatEnded ()
		{
			const string __id = "onChatEnded.()V";
			// Virtual call to the Java method. Under the threshold rules, a base call from a
			// managed override goes to the Java implementation and does not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatActivity']/method[@name='onChatInitialized' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onChatInitialized", "()V", "GetOnChatInitializedHandler")]
		public virtual unsafe void OnChatInitialized ()
		{
			const string __id = "onChatInitialized.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.prechat']/class[@name='VelribexChatActivity']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			// The handler named in the Register attribute is not declared in this class, so it
			// comes from the base activity wrappers.
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle, as on a first launch, is passed as a zero handle.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : savedInstanceState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bundle wrapper alive until the Java onCreate has returned, even if
				// that call throws.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Member table for the activity's Java class, shared by every wrapper above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/prechat/VelribexChatActivity", typeof (VelribexChatActivity));
	}
}
