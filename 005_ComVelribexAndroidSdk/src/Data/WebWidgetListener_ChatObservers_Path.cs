/*
 * Binds four Java classes from the SDK. They are `WebWidgetListener`, a `WebViewClient` with a
 * `msg(String)` method; the abstract `ChattingStatusObserver`, which is a `java.util.Observer`;
 * the abstract `ChatItemsObserver`, built on `ChatLogObserver`; and the abstract `Path`, an
 * `Observable` that also implements `IObservableTrigger`, plus its invoker. Each bound method
 * pairs a managed wrapper, which calls into Java through the class's shared `_members`, with a
 * static `n_` callback that Java uses when a managed subclass overrides that method. The
 * `Get...Handler` methods named in the `Register` attributes build and cache those callback
 * delegates. `PathInvoker` supplies `getData` for Java `Path` objects that have no managed
 * subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='WebWidgetListener']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/WebWidgetListener", DoNotGenerateAcw=true)]
	public class WebWidgetListener : global::Android.Webkit.WebViewClient {

		/// <summary>
		/// Shared by every call in this class; it resolves and caches JNI IDs for the named Java
		/// class, with this type as the managed peer.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/WebWidgetListener", typeof (WebWidgetListener));

		/// <summary>
		/// Static so that the delegate given to native code is never collected; it is filled on
		/// demand by `GetMsg_Ljava_lang_String_Handler`.
		/// </summary>
		static Delegate cb_msg_Ljava_lang_String_;

		/// <summary>
		/// Hides the inherited `class_ref` and returns this binding's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with `ThresholdType`, this tells the base class which Java class and managed
		/// type this binding stands for. When the object's actual type differs, as in a managed
		/// subclass, virtual invocations through `_members` call the Java implementation
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; the `transfer` argument decides whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected WebWidgetListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='WebWidgetListener']/constructor[@name='WebWidgetListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WebWidgetListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be present when the Java side is constructing the object and
			// attaches its managed peer during construction. In that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java instance of the class mapped to `GetType()`, so a managed subclass
			// gets its own Java counterpart. `SetHandle` must bind it before
			// `FinishCreateInstance` runs the `()V` constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Returns the cached callback, creating it on first use. The name matches the connector
		/// string in `Msg`'s `Register` attribute.
		/// </summary>
		static Delegate GetMsg_Ljava_lang_String_Handler ()
		{
			if (cb_msg_Ljava_lang_String_ == null)
				cb_msg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Msg_Ljava_lang_String_);
			return cb_msg_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for `msg`. The Java string is copied into a managed string without
		/// freeing the caller's reference, then dispatched to the possibly overridden `Msg`.
		/// </summary>
		static void n_Msg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.WebWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Msg (message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='WebWidgetListener']/method[@name='msg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("msg", "(Ljava/lang/String;)V", "GetMsg_Ljava_lang_String_Handler")]
		public virtual unsafe void Msg (string message)
		{
			// `NewString` creates a local reference that this method owns. The `finally` block
			// frees it even if the Java call throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// For a managed subclass, this reaches the Java `msg` non-virtually. A managed
				// override calling `base.Msg` therefore runs Java's version instead of looping
				// back through `n_Msg`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("msg.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}

namespace Com.Velribex.Android.Sdk.Data.Observers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChattingStatusObserver']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/ChattingStatusObserver", DoNotGenerateAcw=true)]
	public abstract class ChattingStatusObserver : global::Java.Lang.Object, global::Java.Util.IObserver {

		/// <summary>
		/// Per-class JNI member cache for `ChattingStatusObserver`; constructors, callbacks and
		/// `Update(Observable, Object)` all resolve through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/ChattingStatusObserver", typeof (ChattingStatusObserver));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this class's Java handle, so calls on a managed subclass are sent to this Java
		/// class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java observer is wrapped, for example by
		/// `ChattingStatusObserverInvoker`.
		/// </summary>
		protected ChattingStatusObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChattingStatusObserver']/constructor[@name='ChattingStatusObserver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChattingStatusObserver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a handle from a Java-initiated
			// construction.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, takes ownership of its local
			// reference, and then runs the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_update_Lcom_velribex_android_sdk_model_ChattingStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract `update(ChattingStatus)`. Java calls through this delegate
		/// whenever a managed subclass, which must implement `Update`, receives a status.
		/// </summary>
		static Delegate GetUpdate_Lcom_velribex_android_sdk_model_ChattingStatus_Handler ()
		{
			if (cb_update_Lcom_velribex_android_sdk_model_ChattingStatus_ == null)
				cb_update_Lcom_velribex_android_sdk_model_ChattingStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_velribex_android_sdk_model_ChattingStatus_);
			return cb_update_Lcom_velribex_android_sdk_model_ChattingStatus_;
		}

		/// <summary>
		/// Wraps the incoming status reference without taking ownership and hands it to the managed
		/// `Update` override; a null reference arrives as a null wrapper.
		/// </summary>
		static void n_Update_Lcom_velribex_android_sdk_model_ChattingStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.ChattingStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}
#pragma warning restore 0169

		static Delegate cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the `Observer.update(Observable, Object)` override, so a managed subclass
		/// that overrides it also receives calls made from Java.
		/// </summary>
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ == null)
				cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Observable_Ljava_lang_Object_);
			return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the `Observable` and the payload are wrapped without taking ownership; either may
		/// be null.
		/// </summary>
		static void n_Update_Ljava_util_Observable_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observable, IntPtr native__object)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var observable = global::Java.Lang.Object.GetObject<Java.Util.Observable> (native_observable, JniHandleOwnership.DoNotTransfer);
			var @object = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.Update (observable, @object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChattingStatusObserver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.model.ChattingStatus']]"
		[Register ("update", "(Lcom/velribex/android/sdk/model/ChattingStatus;)V", "GetUpdate_Lcom_velribex_android_sdk_model_ChattingStatus_Handler")]
		protected abstract void Update (global::Com.Velribex.Android.Sdk.Model.ChattingStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChattingStatusObserver']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
		[Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
		public virtual unsafe void Update (global::Java.Util.Observable observable, global::Java.Lang.Object @object)
		{
			// Passes both arguments by their existing handles, using a null reference for null, to
			// the Java `update(Observable, Object)`. A managed subclass's call reaches the Java
			// implementation non-virtually.
			const string __id = "update.(Ljava/util/Observable;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (observable == null ? IntPtr.Zero : observable.Handle);
			__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChatItemsObserver']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/ChatItemsObserver", DoNotGenerateAcw=true)]
	public abstract class ChatItemsObserver : global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver {

		/// <summary>
		/// Keyed to `ChatItemsObserver`'s Java class; the `Context` constructor and both callbacks
		/// use it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/ChatItemsObserver", typeof (ChatItemsObserver));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This binding's Java class handle, used as the threshold for choosing virtual or
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ChatItemsObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChatItemsObserver']/constructor[@name='ChatItemsObserver' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ChatItemsObserver (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor taking an `android.content.Context`. The same
			// signature and argument array are used in both creation steps below.
			const string __id = "(Landroid/content/Context;)V";

			// A handle already present means the Java side created this object, so no new instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `context` is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate cb_update_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `update(LinkedHashMap)`. Java uses it when a managed subclass overrides
		/// the `ChatLogObserver` method this class overrides.
		/// </summary>
		static Delegate GetUpdate_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_update_Ljava_util_LinkedHashMap_ == null)
				cb_update_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_LinkedHashMap_);
			return cb_update_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// Wraps the chat log map without taking its reference and calls the managed `Update`,
		/// which may be overridden further.
		/// </summary>
		static void n_Update_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chatLog)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChatItemsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var chatLog = global::Java.Lang.Object.GetObject<Java.Util.LinkedHashMap> (native_chatLog, JniHandleOwnership.DoNotTransfer);
			__this.Update (chatLog);
		}
#pragma warning restore 0169

		static Delegate cb_updateChatItems_Ljava_util_TreeMap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract `updateChatItems(TreeMap)`. Every managed subclass implements
		/// it, so Java calls arrive through this delegate.
		/// </summary>
		static Delegate GetUpdateChatItems_Ljava_util_TreeMap_Handler ()
		{
			if (cb_updateChatItems_Ljava_util_TreeMap_ == null)
				cb_updateChatItems_Ljava_util_TreeMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateChatItems_Ljava_util_TreeMap_);
			return cb_updateChatItems_Ljava_util_TreeMap_;
		}

		/// <summary>
		/// Wraps the `TreeMap` without owning its reference and dispatches to the subclass's
		/// `UpdateChatItems`.
		/// </summary>
		static void n_UpdateChatItems_Ljava_util_TreeMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChatItemsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Util.TreeMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateChatItems (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChatItemsObserver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.util.LinkedHashMap']]"
		[Register ("update", "(Ljava/util/LinkedHashMap;)V", "GetUpdate_Ljava_util_LinkedHashMap_Handler")]
		protected override unsafe void Update (global::Java.Util.LinkedHashMap chatLog)
		{
			// Forwards to the Java `update(LinkedHashMap)`; a null map becomes a null reference. A
			// managed subclass that overrides this and calls `base` reaches Java's version.
			const string __id = "update.(Ljava/util/LinkedHashMap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (chatLog == null ? IntPtr.Zero : chatLog.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChatItemsObserver']/method[@name='updateChatItems' and count(parameter)=1 and parameter[1][@type='java.util.TreeMap']]"
		[Register ("updateChatItems", "(Ljava/util/TreeMap;)V", "GetUpdateChatItems_Ljava_util_TreeMap_Handler")]
		protected abstract void UpdateChatItems (global::Java.Util.TreeMap p0);

	}
}

namespace Com.Velribex.Android.Sdk.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/Path", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class Path : global::Java.Util.Observable, global::Com.Velribex.Android.Sdk.Api.IObservableTrigger {

		// JNI member cache for the Java `Path` class, shared by the `data` field accessors, the
		// constructor and the method wrappers.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/Path", typeof (Path));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		protected const bool Debug = false;

		// Static so that the `getData` callback delegate stays alive once native code holds it.
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		// Java asks a managed subclass for its data here. `ToLocalJniHandle` produces a new local
		// reference, or zero for null, which is returned to the Java caller.
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RawData);
		}
#pragma warning restore 0169

		// `Data` reads and writes the Java field `data` directly, without going through `getData`.
		// A subclass's `RawData` may therefore return something other than this field.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is bound from Java and therefore needs to match the Java name.")]
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/field[@name='data']"
		[Register ("data")]
		protected global::Java.Lang.Object Data {
			get {
				const string __id = "data.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// `GetObjectValue` returns a local reference, and `TransferLocalRef` lets the
				// returned wrapper take it over so it is freed with that wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				const string __id = "data.Ljava/lang/Object;";
				// A fresh local reference is made for the value, or zero for null, so the field
				// can be set without depending on the wrapper's own handle. That local reference
				// is deleted once the field holds its own copy.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/method[@name='getData' and count(parameter)=0]"
		protected abstract global::Java.Lang.Object RawData {
			// Abstract managed face of Java's `getData`. The `Register` on the getter links Java
			// calls to `GetGetDataHandler` and thus to a subclass's implementation.
			[Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler")] get;
		}

		// Hides the inherited `class_ref` and returns the Java `Path` class handle.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		// This binding's Java class handle, used as the threshold for virtual or non-virtual
		// dispatch on managed subclasses.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java `Path`; `PathInvoker` relies on this constructor.
		protected Path (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/constructor[@name='Path' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Path () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during a Java-initiated construction means the Java object already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, binds the handle, and only then runs
			// the `()V` constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_broadcast;
#pragma warning disable 0169
		// Connector for the no-argument `broadcast()`, letting Java reach a managed override.
		static Delegate GetBroadcastHandler ()
		{
			if (cb_broadcast == null)
				cb_broadcast = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Broadcast);
			return cb_broadcast;
		}

		// Resolves the managed peer without owning its reference and calls the possibly overridden
		// `Broadcast`.
		static void n_Broadcast (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Broadcast ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/method[@name='broadcast' and count(parameter)=0]"
		[Register ("broadcast", "()V", "GetBroadcastHandler")]
		public virtual unsafe void Broadcast ()
		{
			// Calls Java's `broadcast()`, non-virtually when `this` is a managed subclass. The
			// empty `finally` block changes nothing.
			const string __id = "broadcast.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_broadcast_Ljava_lang_Object_;
#pragma warning disable 0169
		// Connector for `broadcast(Object)`, used when a managed subclass overrides the protected
		// overload.
		static Delegate GetBroadcast_Ljava_lang_Object_Handler ()
		{
			if (cb_broadcast_Ljava_lang_Object_ == null)
				cb_broadcast_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Broadcast_Ljava_lang_Object_);
			return cb_broadcast_Ljava_lang_Object_;
		}

		// Wraps the payload, which may be null, without taking its reference and passes it to the
		// managed `Broadcast(data)`.
		static void n_Broadcast_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Broadcast (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/method[@name='broadcast' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("broadcast", "(Ljava/lang/Object;)V", "GetBroadcast_Ljava_lang_Object_Handler")]
		protected virtual unsafe void Broadcast (global::Java.Lang.Object data)
		{
			const string __id = "broadcast.(Ljava/lang/Object;)V";
			// `ToLocalJniHandle` creates a new local reference owned by this method, which is why
			// it is deleted in `finally`. A null `data` yields zero.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate cb_isClearRequired_Ljava_lang_String_;
#pragma warning disable 0169
		// Connector for `isClearRequired(String)`; a `Func` ending in `bool` gives the callback
		// its `jboolean` result.
		static Delegate GetIsClearRequired_Ljava_lang_String_Handler ()
		{
			if (cb_isClearRequired_Ljava_lang_String_ == null)
				cb_isClearRequired_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsClearRequired_Ljava_lang_String_);
			return cb_isClearRequired_Ljava_lang_String_;
		}

		// Copies the JSON string from Java without freeing the caller's reference, asks the
		// managed override, and returns its answer to Java.
		static bool n_IsClearRequired_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var json = global::Android.Runtime.JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			return __this.IsClearRequired (json);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/method[@name='isClearRequired' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isClearRequired", "(Ljava/lang/String;)Z", "GetIsClearRequired_Ljava_lang_String_Handler")]
		protected virtual unsafe bool IsClearRequired (string json)
		{
			// Creates a Java string, calls `isClearRequired` and reads its boolean result. The
			// result is read before the `finally` block frees the string's local reference.
			const string __id = "isClearRequired.(Ljava/lang/String;)Z";
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/method[@name='notifyObservers' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("notifyObservers", "(Ljava/lang/Object;)V", "")]
		public override sealed unsafe void NotifyObservers (Java.Lang.Object @object)
		{
			// Sealed and invoked non-virtually, so `notifyObservers(Object)` always runs `Path`'s
			// own Java implementation. The empty connector means Java never calls back into
			// managed code for it.
			const string __id = "notifyObservers.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_trigger;
#pragma warning disable 0169
		// Connector for the `trigger` method from `IObservableTrigger`, used when a managed
		// subclass overrides `Trigger`.
		static Delegate GetTriggerHandler ()
		{
			if (cb_trigger == null)
				cb_trigger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Trigger);
			return cb_trigger;
		}

		// Resolves the managed `Path` peer without owning its reference and runs its `Trigger`.
		static void n_Trigger (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Trigger ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/method[@name='trigger' and count(parameter)=0]"
		[Register ("trigger", "()V", "GetTriggerHandler")]
		public virtual unsafe void Trigger ()
		{
			// Calls Java's `trigger()`; from a managed subclass the call goes non-virtually to the
			// Java implementation.
			const string __id = "trigger.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/Path", DoNotGenerateAcw=true)]
	internal class PathInvoker : Path {

		/// <summary>
		/// Keyed to this invoker as the managed peer type but still naming the Java `Path` class,
		/// so lookups resolve on that class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/velribex/android/sdk/data/Path", typeof (PathInvoker));

		public PathInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the invoker type, so the base class treats this object as a plain binding and
		/// does not switch to non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='Path']/method[@name='getData' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Object RawData {
			[Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler")]
			get {
				// Calls `getData` with abstract (virtual) dispatch, reaching whichever Java
				// subclass implements it.
				const string __id = "getData.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper with `TransferLocalRef`,
				// so it is released with the wrapper; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
