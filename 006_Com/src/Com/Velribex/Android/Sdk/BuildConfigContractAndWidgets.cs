/*
 * Exposes Java classes of an Android chat library to C# through JNI wrappers: build constants,
 * Intent action and extra names, a background widget service, a widget view, and the view's anchor
 * enum. Each wrapper keeps a static JniPeerMembers table bound to one Java class name. Every call
 * looks up a method or field by a "name.signature" string, packs its arguments into a
 * stack-allocated JniArgumentValue array, invokes through JNI, and wraps any returned local
 * reference in a managed object. Overridable methods come in pairs: the managed override calls
 * into Java, and a lazily cached delegate lets Java call back into a managed override.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Com.Velribex.Android.Sdk;
using Com.Velribex.Android.Sdk.Widget.View;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.CompilerServices;
namespace Com.Velribex.Android.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Each Register attribute ties the C# constant to the Java static field of that name.
		/// Because these are C# const values, any assembly that reads them gets a copy at build
		/// time, so they do not follow a change in the Java library until callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public 		const 		 		string 						ApplicationId = "com.velribex.android.sdk";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public 		const 		 		string 						BuildType = "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public 		const 		 		bool 						Debug = false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public 		const 		 		string 						Flavor = "";
		[global::Android.Runtime.Register ("SDK_NAME")]
		public 		const 		 		string 						SdkName = "Mobile Chat Android";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public 		const 		 		int 						VersionCode = 27;
		/// <summary>
		/// Contract.ChatSdkVersionName below asks Java for a version string on every read, while
		/// VersionName and VersionCode here are fixed copies made at build time.
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public 		const 		 		string 						VersionName = "1.4.8";


		/// <summary>
		/// Gives other code in this assembly the raw JNI class handle that _members resolved for
		/// the Java BuildConfig class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
		/// managed type this wrapper was registered for. Both come from _members, so they always
		/// describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and only its managed peer is
			// being set up, so creating a second Java instance here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Order matters: StartCreateInstance allocates the Java object for the runtime
				// type (which may be a managed subclass), SetHandle adopts that local reference as
				// this wrapper's handle, and only then does FinishCreateInstance run the Java
				// constructor, so the Java object is already bound to this instance while its
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Per-class cache of the JNI class and of method and field IDs, filled on first use of
		/// each "name.signature" key; static readonly, so one table is shared by all instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/BuildConfig", typeof (global::Com.Velribex.Android.Sdk.BuildConfig));
	}
}
namespace Com.Velribex.Android.Sdk.Embeddable
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.embeddable']/class[@name='Contract']/interface[@name='ChatActions']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/embeddable/ChatActions", DoNotGenerateAcw=true)]
	public abstract partial class ChatActions : global::Java.Lang.Object {
		/// <summary>
		/// Both strings are Intent action values; the first is a dotted name and the second a bare
		/// one, and each must be matched exactly as written.
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_RESUME_CHAT")]
		public 		const 		 		string 						ActionResumeChat = "velribex.action.RESUME_CHAT";
		[global::Android.Runtime.Register ("ACTION_STOP_WIDGET_SERVICE")]
		public 		const 		 		string 						ActionStopWidgetService = "STOP_WIDGET_SERVICE";

		/// <summary>
		/// An internal constructor that creates no Java object, so only this assembly can derive
		/// from ChatActions and the type serves only as a holder for its constants.
		/// </summary>
		internal  ChatActions ()
		{
		}
	}
}
namespace Com.Velribex.Android.Sdk.Embeddable
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.embeddable']/class[@name='Contract']/interface[@name='ChatActionsConsts']"
	// The following are fields from: Com.Velribex.Android.Sdk.Embeddable.ChatActions
	[global::Android.Runtime.Register ("com/velribex/android/sdk/embeddable/ChatActions", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ChatActions' type. This type will be removed in a future release.")]
	public abstract partial class ChatActionsConsts : global::Com.Velribex.Android.Sdk.Embeddable.ChatActions {
		/// <summary>
		/// The private constructor stops any instance or outside subclass; the type only re-exposes
		/// the inherited ChatActions constants under its older name.
		/// </summary>
		private ChatActionsConsts (){}
	}
}
namespace Com.Velribex.Android.Sdk.Embeddable
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.embeddable']/class[@name='Contract']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/embeddable/Contract", DoNotGenerateAcw=true)]
	public sealed partial class Contract : global::Java.Lang.Object {
		/// <summary>
		/// ActionCreateRequest names an Intent action, and the three Extra* strings below name
		/// Intent extra keys; each is a build-time copy of the Java field named in its Register
		/// attribute.
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_CREATE_REQUEST")]
		public 		const 		 		string 						ActionCreateRequest = "velribex.action.CREATE_REQUEST";
		[global::Android.Runtime.Register ("EXTRA_EMAIL")]
		public 		const 		 		string 						ExtraEmail = "com.velribex.EXTRA_EMAIL";
		[global::Android.Runtime.Register ("EXTRA_MESSAGE")]
		public 		const 		 		string 						ExtraMessage = "com.velribex.EXTRA_MESSAGE";
		[global::Android.Runtime.Register ("EXTRA_NAME")]
		public 		const 		 		string 						ExtraName = "com.velribex.EXTRA_NAME";


		internal static IntPtr class_ref {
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

		internal Contract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/embeddable/Contract", typeof (global::Com.Velribex.Android.Sdk.Embeddable.Contract));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.embeddable']/class[@name='Contract']/constructor[@name='Contract' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Contract () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same create-then-bind sequence as the BuildConfig constructor: skip if a peer handle
			// already exists, otherwise allocate, adopt the handle, then run the Java "()V"
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every read makes a static JNI call, so the value comes from the Java library that is
		/// actually loaded rather than from a build-time constant.
		/// </summary>
		static public unsafe string ChatSdkVersionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.embeddable']/class[@name='Contract']/method[@name='getChatSdkVersionName' and count(parameter)=0]"
			[Register ("getChatSdkVersionName", "()Ljava/lang/String;", "GetGetChatSdkVersionNameHandler")]
			get {
				// The key joins the Java method name and its JNI signature; _members uses it to
				// find and cache the method ID, so it must match the Java declaration exactly or
				// the lookup fails on the first call.
				const string __id = "getChatSdkVersionName.()Ljava/lang/String;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets GetString release the returned Java string reference after
				// copying it into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
namespace Com.Velribex.Android.Sdk.Widget
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/widget/ChatWidgetService", DoNotGenerateAcw=true)]
	public partial class ChatWidgetService : global::Android.App.Service {

		internal static IntPtr class_ref {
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
		/// Used when a Java service instance is surfaced to managed code; it is protected, so a
		/// managed subclass can chain to it from its own handle constructor.
		/// </summary>
		protected ChatWidgetService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Keyed to the Java ChatWidgetService class; the instance and static calls below all
		/// resolve their IDs through this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/widget/ChatWidgetService", typeof (global::Com.Velribex.Android.Sdk.Widget.ChatWidgetService));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/constructor[@name='ChatWidgetService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChatWidgetService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "")]
		public static unsafe void Disable ()
		{
			// A static call with no arguments, so null is passed in place of an argument array.
			const string __id = "disable.()V";
			try {
			_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed OnBind calls. It is built on the first request by
		/// the handler method named in OnBind's Register attribute and then reused.
		/// </summary>
		static Delegate? cb_onBind_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_OnBind so that a managed exception is
			// handled at the JNI boundary instead of unwinding into Java frames.
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides onBind. It finds the managed
		/// service and Intent for the raw handles without taking ownership (Java still owns them),
		/// calls the managed OnBind, and returns a new local reference to the result for Java to
		/// take.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.ChatWidgetService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (intent));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent intent)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";

			// A null Intent becomes IntPtr.Zero, which Java receives as null.
			var native_intent = (intent == null) ? IntPtr.Zero : intent.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_intent);
				// Runs Java's onBind through _members. The returned local reference is adopted
				// with TransferLocalRef, so the IBinder wrapper owns and later releases it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed Intent alive until the JNI call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/method[@name='onCreate' and count(parameter)=0]"
		[Register ("onCreate", "()V", "GetOnCreateHandler")]
		public override unsafe void OnCreate ()
		{
			const string __id = "onCreate.()V";
			try {
				// A managed subclass calling base.OnCreate reaches this method, which runs the
				// Java onCreate through _members; OnDestroy below works the same way.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/method[@name='onStartCommand' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onStartCommand", "(Landroid/content/Intent;II)I", "GetOnStartCommand_Landroid_content_Intent_IIHandler")]
		[return:global::Android.Runtime.GeneratedEnum]
		public override unsafe global::Android.App.StartCommandResult OnStartCommand (global::Android.Content.Intent intent, [global::Android.Runtime.GeneratedEnum] global::Android.App.StartCommandFlags flags, int startId)
		{
			const string __id = "onStartCommand.(Landroid/content/Intent;II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Intent is passed by handle (zero for null) and the flags enum as its
				// underlying int, matching the "(Landroid/content/Intent;II)I" signature.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : intent.Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				__args [2] = new JniArgumentValue (startId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// Casting keeps any int Java returns, so a value with no named StartCommandResult
				// member still passes through unchanged.
				return (global::Android.App.StartCommandResult) __rm;
			} finally {
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/method[@name='startService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startService", "(Landroid/content/Context;)V", "")]
		public static unsafe void StartService (global::Android.Content.Context context)
		{
			const string __id = "startService.(Landroid/content/Context;)V";

			// A static call: the context is passed by handle, with IntPtr.Zero for null, and there
			// is no instance or return value.
			var native_context = (context == null) ? IntPtr.Zero : context.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_context);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget']/class[@name='ChatWidgetService']/method[@name='stopService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("stopService", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool StopService (global::Android.Content.Context context)
		{
			const string __id = "stopService.(Landroid/content/Context;)Z";

			var native_context = (context == null) ? IntPtr.Zero : context.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_context);
				// Returns Java's boolean result unchanged; StopService shares StartService's
				// marshalling and differs only in that result.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
namespace Com.Velribex.Android.Sdk.Widget.View
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/widget/view/WidgetView", DoNotGenerateAcw=true)]
	public partial class WidgetView : global::Android.Widget.RelativeLayout {

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java view; protected, so managed subclasses can chain to it.
		/// </summary>
		protected WidgetView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/widget/view/WidgetView", typeof (global::Com.Velribex.Android.Sdk.Widget.View.WidgetView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/constructor[@name='WidgetView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WidgetView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Each public constructor mirrors one Java constructor, and the signature string
			// passed to both Start- and FinishCreateInstance picks which one runs, so the string
			// and the argument array must stay in step.
			if (Handle != IntPtr.Zero)
				return;

			var native_context = (context == null) ? IntPtr.Zero : context.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_context);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/constructor[@name='WidgetView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WidgetView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_context = (context == null) ? IntPtr.Zero : context.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_context);
				// attrs is typed as an interface, so it is cast to Java.Lang.Object to reach its
				// handle; a null attrs is sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Both managed arguments stay reachable until the Java constructor has finished
				// with their handles.
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/constructor[@name='WidgetView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe WidgetView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_context = (context == null) ? IntPtr.Zero : context.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_context);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed through unchanged as the third JNI argument.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java-to-managed getAnchor calls, created on first request
		/// by GetGetAnchorHandler and then reused.
		/// </summary>
		static Delegate? cb_getAnchor;
#pragma warning disable 0169
		static Delegate GetGetAnchorHandler ()
		{
			if (cb_getAnchor == null)
				cb_getAnchor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnchor);
			return cb_getAnchor;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetAnchor; it finds the managed view
		/// without taking ownership and returns a new local reference to the Anchor that the
		/// override returns.
		/// </summary>
		static IntPtr n_GetAnchor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetAnchor ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/method[@name='getAnchor' and count(parameter)=0]"
		[Register ("getAnchor", "()Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;", "GetGetAnchorHandler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor GetAnchor ()
		{
			const string __id = "getAnchor.()Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";
			try {
				// Runs Java's getAnchor and wraps the returned local reference, taking ownership
				// of it, as an Anchor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']"
		[global::Android.Runtime.Register ("com/velribex/android/sdk/widget/view/WidgetView$Anchor", DoNotGenerateAcw=true)]
		public sealed partial class Anchor : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/field[@name='BOTTOM_LEFT']"
			[Register ("BOTTOM_LEFT")]
			public static global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? BottomLeft {
				// Each read fetches the static enum field from Java and wraps it; nothing here
				// caches the result, so every read crosses JNI. The result is nullable because a
				// zero handle gives null.
				get {
					const string __id = "BOTTOM_LEFT.Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/field[@name='BOTTOM_RIGHT']"
			[Register ("BOTTOM_RIGHT")]
			public static global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? BottomRight {
				get {
					const string __id = "BOTTOM_RIGHT.Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/field[@name='TOP_LEFT']"
			[Register ("TOP_LEFT")]
			public static global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? TopLeft {
				get {
					const string __id = "TOP_LEFT.Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/field[@name='TOP_RIGHT']"
			[Register ("TOP_RIGHT")]
			public static global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? TopRight {
				get {
					const string __id = "TOP_RIGHT.Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? Unknown {
				get {
					const string __id = "UNKNOWN.Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// The new modifier hides the inherited Java.Lang.Enum class_ref so that the handle of
			/// Anchor's own Java class is returned.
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

			internal Anchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A separate JniPeerMembers table for the nested Java enum class, which is named with
			/// "$" for nesting.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/widget/view/WidgetView$Anchor", typeof (global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor));

			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()I";
				
					try {
						// Reads the enum constant's int through getValue; what the number means is
						// defined on the Java side.
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getType", "(I)Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;", "")]
			public static unsafe global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? GetType (int position)
			{
				// A static overload beside object.GetType(); it asks Java for the Anchor matching
				// the given int and returns null if Java returns null.
				const string __id = "getType.(I)Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (position);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;", "")]
			public static unsafe global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";

				// NewString makes a Java string local reference that the finally block deletes,
				// even if Java's valueOf throws, as a Java enum's valueOf does for a name it does
				// not know.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.widget.view']/class[@name='WidgetView']/class[@name='Anchor']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;", "")]
			public static unsafe global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? []? Values ()
			{
				const string __id = "values.()[Lcom/velribex/android/sdk/widget/view/WidgetView$Anchor;";
			
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed Anchor array, wrapping each
					// element, and releases the array's local reference.
					return (global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor? [])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velribex.Android.Sdk.Widget.View.WidgetView.Anchor));
				} finally {
				}
			}

		}

	}
}
