/*
 * Managed peer of the Java ChatLog class with three read-only properties: Attachment, DisplayName
 * and Message. Each getter calls the matching Java getter by name and JNI signature and converts
 * the result, taking over the returned local reference. Because the properties are virtual and
 * registered with handler getters, a managed subclass can override them; Java calls then reach the
 * override through the n_ methods, which turn the managed result back into a JNI local reference
 * or a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.model']/class[@name='ChatLog']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/model/ChatLog", DoNotGenerateAcw=true)]
	public class ChatLog : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata for ChatLog; the instance getter calls go through its InstanceMethods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/ChatLog", typeof (ChatLog));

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

		/// <summary>
		/// Protected, so instances come only from existing Java references or from subclasses;
		/// ownership follows transfer.
		/// </summary>
		protected ChatLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to getAttachment, built once by the getter below.
		/// </summary>
		static Delegate cb_getAttachment;
#pragma warning disable 0169
		static Delegate GetGetAttachmentHandler ()
		{
			if (cb_getAttachment == null)
				cb_getAttachment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttachment);
			return cb_getAttachment;
		}

		/// <summary>
		/// Reads the managed Attachment, which may be a subclass override, and returns it to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetAttachment (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.ChatLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Attachment);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Velribex.Android.Sdk.Model.Attachment Attachment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.model']/class[@name='ChatLog']/method[@name='getAttachment' and count(parameter)=0]"
			[Register ("getAttachment", "()Lcom/velribex/android/sdk/model/Attachment;", "GetGetAttachmentHandler")]
			get {
				const string __id = "getAttachment.()Lcom/velribex/android/sdk/model/Attachment;";
				// Virtual dispatch, so a Java subclass's getAttachment is called when this object
				// is one; no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is taken over by the managed Attachment wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Attachment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDisplayName.
		/// </summary>
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed DisplayName and returns it to Java as a newly created Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.ChatLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayName);
		}
#pragma warning restore 0169

		public virtual unsafe string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.model']/class[@name='ChatLog']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the text and frees the local reference it was given.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMessage.
		/// </summary>
		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetDisplayName, for the Message property.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.ChatLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Message);
		}
#pragma warning restore 0169

		public virtual unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.model']/class[@name='ChatLog']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as DisplayName: the string is copied and the local reference
				// freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
