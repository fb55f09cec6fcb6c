/*
 * Abstract managed peer of the Java ChatLogObserver class, whose one abstract method update
 * receives a LinkedHashMap. Managed subclasses override Update; when Java calls update on one of
 * them, the registered handler getter supplies a delegate to n_Update, which finds the managed
 * object and map and calls the override. ChatLogObserverInvoker covers Java-side instances with no
 * managed subclass, forwarding Update straight to the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Data.Observers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChatLogObserver']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/ChatLogObserver", DoNotGenerateAcw=true)]
	public abstract partial class ChatLogObserver : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata for ChatLogObserver, shared by all instances of the abstract type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/observers/ChatLogObserver", typeof (ChatLogObserver));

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

		protected ChatLogObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached so the marshaling delegate for update is built only once.
		/// </summary>
		static Delegate cb_update_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Update; Java-side dispatch calls it to get the
		/// delegate that reaches n_Update.
		/// </summary>
		static Delegate GetUpdate_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_update_Ljava_util_LinkedHashMap_ == null)
				cb_update_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_LinkedHashMap_);
			return cb_update_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// The receiver and map are wrapped with DoNotTransfer because the Java caller keeps
		/// ownership of both references.
		/// </summary>
		static void n_Update_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chatLog)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var chatLog = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_chatLog, JniHandleOwnership.DoNotTransfer);
			__this.Update (chatLog);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data.observers']/class[@name='ChatLogObserver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.util.LinkedHashMap']]"
		[Register ("update", "(Ljava/util/LinkedHashMap;)V", "GetUpdate_Ljava_util_LinkedHashMap_Handler")]
		protected abstract void Update (global::Java.Util.LinkedHashMap chatLog);
	}

	/// <summary>
	/// Wraps Java ChatLogObserver objects that have no managed subclass, so the abstract type can
	/// still be returned to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/observers/ChatLogObserver", DoNotGenerateAcw=true)]
	internal class ChatLogObserverInvoker : ChatLogObserver {
		/// <summary>
		/// Hides the base metadata with an entry keyed to the invoker type, so its method calls
		/// resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/data/observers/ChatLogObserver", typeof (ChatLogObserverInvoker));

		public ChatLogObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("update", "(Ljava/util/LinkedHashMap;)V", "GetUpdate_Ljava_util_LinkedHashMap_Handler")]
		protected override unsafe void Update (global::Java.Util.LinkedHashMap chatLog)
		{
			// Lookup key: the Java method name, a dot, and its JNI signature.
			const string __id = "update.(Ljava/util/LinkedHashMap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null map becomes a null JNI reference.
			__args [0] = new JniArgumentValue (chatLog == null ? IntPtr.Zero : chatLog.Handle);
			// Calls the Java implementation of the abstract method on this object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the map alive until the Java call has used its raw handle.
			GC.KeepAlive (chatLog);
		}
	}
}
