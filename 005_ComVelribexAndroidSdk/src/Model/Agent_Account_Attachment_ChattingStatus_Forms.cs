/*
 * Wraps Java model objects (agent, account with its status enum, attachment, chatting status,
 * forms with offline form) as .NET peers so managed code can read them through JNI. Each wrapper
 * has a per-class member table. Each getter passes a "name.signature" key to that table, which
 * calls the Java method on the underlying object and turns the returned local reference into a
 * .NET string or peer. Calls can also go the other way: each overridable getter names a handler in
 * its Register attribute. That handler lazily builds a delegate to an n_ method, which Java calls
 * when a managed subclass overrides the getter. Constructors allocate the Java object and bind it
 * to the peer before the Java constructor runs; enum wrappers read constants from static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Model
{
    /// <summary>
    /// Register maps this class to the Java class by its JNI name; DoNotGenerateAcw means the Java
    /// class already exists, so no Java wrapper class is produced for this type itself.
    /// </summary>
    [Register("com/velribex/android/sdk/model/Agent", DoNotGenerateAcw = true)]
    public class Agent : Java.Lang.Object
    {
        /// <summary>
        /// Member table for the bound Java class, shared by all instances; every call below reaches
        /// Java by handing it "name.signature" strings, so a mistyped key only fails at run time
        /// when that member is looked up.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Agent", typeof (Agent));

        /// <summary>
        /// JNI class handle of the bound Java class; "new" hides the base class's own class_ref.
        /// </summary>
        internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base which Java class and managed type this
        /// wrapper binds. When an instance's runtime type differs (a managed subclass), the
        /// InvokeVirtual calls below run the Java implementation non-virtually, so a managed
        /// override does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, such as one returned
        /// through GetObject; transfer says whether this peer takes over the given reference.
        /// </summary>
        protected Agent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register (".ctor", "()V", "")]
        public unsafe Agent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object and is activating this
            // managed instance for it; a second Java object must not be made then.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the no-argument "()V" constructor; passing GetType()
            // lets a managed subclass be created as its own Java class rather than as the base
            // class.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Binds the new reference to this peer and takes over the local reference. This must
            // come before FinishCreateInstance, so that any call the Java constructor makes into a
            // managed override can find this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Delegate that Java uses to call into a managed override of getAvatarUri; it is built on
        /// first request and reused afterwards.
        /// </summary>
        static Delegate cb_getAvatarUri;

        /// <summary>
        /// Named as the third Register argument on AvatarUri; it is called when a managed override
        /// is registered, so that Java's getAvatarUri is routed to n_GetAvatarUri.
        /// </summary>
        static Delegate GetGetAvatarUriHandler ()
        {
            if (cb_getAvatarUri == null)
                cb_getAvatarUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatarUri);
            return cb_getAvatarUri;
        }

        /// <summary>
        /// Java calls this with its JNI environment and the Java object. DoNotTransfer leaves that
        /// reference with the caller. The managed AvatarUri, possibly an override, is read and
        /// returned as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetAvatarUri(IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvatarUri);

        public unsafe virtual string AvatarUri {
            // The signature "()Ljava/lang/String;" means the method takes no arguments and returns
            // a String.
            [Register ("getAvatarUri", "()Ljava/lang/String;", "GetGetAvatarUriHandler")]
			get {
                // The key is the method name, a dot, then its signature. GetString with
                // TransferLocalRef converts the result to a .NET string and releases the local
                // reference.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvatarUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        static Delegate cb_getDisplayName;

        static Delegate GetGetDisplayNameHandler ()
        {
            if (cb_getDisplayName == null)
                cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
            return cb_getDisplayName;
        }

        /// <summary>
        /// Same route as n_GetAvatarUri, for the display name.
        /// </summary>
        static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayName);

        public unsafe virtual string DisplayName {
            [Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
            get {
                // Same call shape as AvatarUri: look up by name and signature, then convert and
                // release the returned string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDisplayName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isTyping;

        static Delegate GetIsTypingHandler ()
        {
            if (cb_isTyping == null)
                cb_isTyping = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsTyping);
            return cb_isTyping;
        }

        /// <summary>
        /// ToLocalJniHandle rather than NewString, because IsTyping yields a Java object (a boxed
        /// Boolean), not a .NET string.
        /// </summary>
        static IntPtr n_IsTyping (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsTyping ());

        /// <summary>
        /// Returns java.lang.Boolean instead of bool, so a Java null can come back as null; callers
        /// should check it before reading the value.
        /// </summary>
        [Register ("isTyping", "()Ljava/lang/Boolean;", "GetIsTypingHandler")]
        public unsafe virtual Java.Lang.Boolean IsTyping ()
        {
            // GetObject wraps the returned reference in a Boolean peer and takes ownership of the
            // local reference.
            return Java.Lang.Object.GetObject<Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("isTyping.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
	}

    /// <summary>
    /// Account peer: same member table and construction as Agent, with one status getter and a
    /// nested Java enum.
    /// </summary>
    [Register("com/velribex/android/sdk/model/Account", DoNotGenerateAcw = true)]
    public class Account : Java.Lang.Object
    {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Account", typeof (Account));

        internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected Account(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register (".ctor", "()V", "")]
        public unsafe Account () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same two-phase construction as Agent: skip if Java already made the object,
            // otherwise allocate, bind the handle, then run the constructor.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate cb_getStatus;

        static Delegate GetGetStatusHandler ()
        {
            if (cb_getStatus == null)
                cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
            return cb_getStatus;
        }

        /// <summary>
        /// Returns the Status peer from a possibly overridden GetStatus to Java as a local
        /// reference.
        /// </summary>
        static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Account> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetStatus ());

        /// <summary>
        /// "$" in the signature marks Status as a Java class nested in Account.
        /// </summary>
        [Register ("getStatus", "()Lcom/velribex/android/sdk/model/Account$Status;", "GetGetStatusHandler")]
        public unsafe virtual Com.Velribex.Android.Sdk.Model.Account.Status GetStatus()
        {
            // Wraps the returned enum constant as a Status peer and takes over its local
            // reference.
            return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Account.Status> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatus.()Lcom/velribex/android/sdk/model/Account$Status;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java enum nested in Account. It is sealed and has an internal constructor, so .NET code
		/// cannot create new constants and only gets the instances that Java holds.
		/// </summary>
		[Register ("com/velribex/android/sdk/model/Account$Status", DoNotGenerateAcw=true)]
		public sealed class Status : Java.Lang.Enum {
			/// <summary>
			/// Member table of the nested class. It hides Account._members inside this type, so
			/// every call below resolves on Account$Status.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Account$Status", typeof (Status));

			[Register ("OFFLINE")]
			public static Com.Velribex.Android.Sdk.Model.Account.Status Offline {
				// Reads the Java static field OFFLINE on every access instead of keeping it. The
				// key is the field name, a dot, then the field's type descriptor.
				get { return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Account.Status> (_members.StaticFields.GetObjectValue ("OFFLINE.Lcom/velribex/android/sdk/model/Account$Status;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("ONLINE")]
			public static Com.Velribex.Android.Sdk.Model.Account.Status Online {
				get { return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Account.Status> (_members.StaticFields.GetObjectValue ("ONLINE.Lcom/velribex/android/sdk/model/Account$Status;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("UNKNOWN")]
			public static Com.Velribex.Android.Sdk.Model.Account.Status Unknown {
				get { return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Account.Status> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/velribex/android/sdk/model/Account$Status;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// JNI class handle of Account$Status, not of Account.
			/// </summary>
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Only the runtime calls this, when it wraps a Java constant handed back by GetObject.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The string is whatever the Java constant's getValue returns.
			/// </summary>
			public unsafe string Value {
				[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
				get {
					// Goes through the abstract-method call, which always dispatches virtually on
					// the constant's own Java class.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static Java lookup that takes a string and returns the matching Status; how it
			/// handles a string that matches nothing is up to the Java method.
			/// </summary>
			[Register ("getStatus", "(Ljava/lang/String;)Lcom/velribex/android/sdk/model/Account$Status;", "")]
			public unsafe static Com.Velribex.Android.Sdk.Model.Account.Status GetStatus (string value)
			{
				// Creates a Java string local reference for the argument; it must be freed by
				// hand, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack-allocated argument slot, matching the single String parameter in
					// the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Static call, so there is no instance; the result is a local reference to a
					// Status constant.
					var __ret = _members.StaticMethods.InvokeObjectMethod ("getStatus.(Ljava/lang/String;)Lcom/velribex/android/sdk/model/Account$Status;", __args);
					return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Account.Status> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs in finally so the argument's local reference is released even when the
					// Java call throws; JNI local reference slots are limited, so leaking them in
					// a loop would exhaust them.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// This is the Java enum's standard valueOf, which matches the declared constant name
			/// exactly: "ONLINE" gives Online, while a name that matches no constant makes Java
			/// throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/velribex/android/sdk/model/Account$Status;", "")]
			public unsafe static Com.Velribex.Android.Sdk.Model.Account.Status ValueOf (string name)
			{
				// Same argument marshalling and cleanup as GetStatus.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __ret = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velribex/android/sdk/model/Account$Status;", __args);
					return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Account.Status> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Lists every constant; it is a static call, so no instance is needed.
			/// </summary>
			[Register ("values", "()[Lcom/velribex/android/sdk/model/Account$Status;", "")]
			public unsafe static Com.Velribex.Android.Sdk.Model.Account.Status[] Values ()
			{
				// Java's values() returns a new array of all constants in declaration order;
				// GetArray copies it into a managed array of Status peers and releases the local
				// reference.
				return (Com.Velribex.Android.Sdk.Model.Account.Status[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velribex/android/sdk/model/Account$Status;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velribex.Android.Sdk.Model.Account.Status));
			}
		}
	}

	/// <summary>
	/// Attachment peer: read-only access to the Java attachment's strings, size and URLs, each
	/// available to a managed override through its own handler.
	/// </summary>
	[Register("com/velribex/android/sdk/model/Attachment", DoNotGenerateAcw = true)]
    public class Attachment : Java.Lang.Object
    {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Attachment", typeof (Attachment));

        internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected Attachment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Attachment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate cb_getMimeType;

        static Delegate GetGetMimeTypeHandler ()
        {
            if (cb_getMimeType == null)
                cb_getMimeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMimeType);
            return cb_getMimeType;
        }

        /// <summary>
        /// Returns the managed MimeType to Java as a new string local reference.
        /// </summary>
        static IntPtr n_GetMimeType (IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Attachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MimeType);

		public unsafe virtual string MimeType {
			[Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
			get {
				// Converts the Java string and releases the local reference, as for the Agent
				// strings.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMimeType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same route as n_GetMimeType, for the name.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Attachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);

		public unsafe virtual string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;

		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Size is a boxed Long object, so it goes back to Java through ToLocalJniHandle rather
		/// than as a primitive.
		/// </summary>
		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Attachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Size);

		/// <summary>
		/// Java.Lang.Long rather than long, so a null size can be represented; check for null
		/// before reading its numeric value.
		/// </summary>
		public unsafe virtual Java.Lang.Long Size {
			[Register ("getSize", "()Ljava/lang/Long;", "GetGetSizeHandler")]
			get {
				return Java.Lang.Object.GetObject<Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSize.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getThumbnail;

		static Delegate GetGetThumbnailHandler ()
		{
			if (cb_getThumbnail == null)
				cb_getThumbnail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbnail);
			return cb_getThumbnail;
		}

		/// <summary>
		/// Hands the managed Thumbnail URL peer back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetThumbnail (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Attachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Thumbnail);

		/// <summary>
		/// The thumbnail stays a java.net.URL peer and is not converted to a .NET Uri.
		/// </summary>
		public unsafe virtual Java.Net.URL Thumbnail {
			[Register ("getThumbnail", "()Ljava/net/URL;", "GetGetThumbnailHandler")]
			get {
				return Java.Lang.Object.GetObject<Java.Net.URL> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getThumbnail.()Ljava/net/URL;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Despite its name, this routes Java's getType to the Type property; it does not touch
		/// object.GetType.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Attachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);

		/// <summary>
		/// This string property is unrelated to System.Type, and the GetType() calls in the
		/// constructors still mean object.GetType.
		/// </summary>
		public unsafe virtual string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUrl;

		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Same route as n_GetThumbnail, for the main URL.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Attachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Url);

		public unsafe virtual Java.Net.URL Url {
			[Register ("getUrl", "()Ljava/net/URL;", "GetGetUrlHandler")]
			get {
				// Wraps the returned java.net.URL as a peer and takes over its local reference.
				return Java.Lang.Object.GetObject<Java.Net.URL> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/net/URL;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Top-level Java enum of chatting states. It has the same constant, valueOf and values pattern
	/// as Account.Status, with no extra getter.
	/// </summary>
	[Register("com/velribex/android/sdk/model/ChattingStatus", DoNotGenerateAcw = true)]
    public sealed class ChattingStatus : Java.Lang.Enum
    {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/ChattingStatus", typeof (ChattingStatus));

        [Register("CHATTING")]
        public static Com.Velribex.Android.Sdk.Model.ChattingStatus Chatting
        {
            get {
                // Reads the CHATTING static field on each access and wraps the constant as a peer.
                return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.ChattingStatus> (_members.StaticFields.GetObjectValue ("CHATTING.Lcom/velribex/android/sdk/model/ChattingStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOT_CHATTING")]
		public static Com.Velribex.Android.Sdk.Model.ChattingStatus NotChatting {
			get { return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.ChattingStatus> (_members.StaticFields.GetObjectValue ("NOT_CHATTING.Lcom/velribex/android/sdk/model/ChattingStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("UNKNOWN")]
		public static Com.Velribex.Android.Sdk.Model.ChattingStatus Unknown {
			get { return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.ChattingStatus> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/velribex/android/sdk/model/ChattingStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle of the ChattingStatus enum class.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Only the runtime calls this, when it wraps a constant obtained from Java.
		/// </summary>
		internal ChattingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java's standard enum valueOf: an exact constant name such as "NOT_CHATTING" gives
		/// NotChatting, and any other name makes Java throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velribex/android/sdk/model/ChattingStatus;", "")]
		public unsafe static Com.Velribex.Android.Sdk.Model.ChattingStatus ValueOf (string name)
		{
			// Java string local reference for the argument, released in the finally block below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __ret = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velribex/android/sdk/model/ChattingStatus;", __args);
				return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.ChattingStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even when valueOf throws, so the local reference does not outlive the
				// call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/velribex/android/sdk/model/ChattingStatus;", "")]
		public unsafe static Com.Velribex.Android.Sdk.Model.ChattingStatus[] Values ()
		{
			// Copies Java's array of all constants, in declaration order, into a managed array of
			// peers.
			return (Com.Velribex.Android.Sdk.Model.ChattingStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velribex/android/sdk/model/ChattingStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velribex.Android.Sdk.Model.ChattingStatus));
        }
    }

    /// <summary>
    /// Forms peer: gives access to the offline form and holds the two nested form types.
    /// </summary>
    [Register("com/velribex/android/sdk/model/Forms", DoNotGenerateAcw = true)]
    public class Forms : Java.Lang.Object
    {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Forms", typeof (Forms));

        internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java Forms object.
        /// </summary>
        protected Forms (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Forms () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skip creation when the Java side already made the object and is activating this
            // peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocate, bind the handle, then run the Java constructor, in the same order as
                // Agent so that calls made during Java construction find the peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Lazily built delegate that routes Java's getOfflineForm to a managed override.
        /// </summary>
        static Delegate cb_getOfflineForm;

        static Delegate GetGetOfflineFormHandler ()
        {
            if (cb_getOfflineForm == null)
                cb_getOfflineForm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOfflineForm);
            return cb_getOfflineForm;
        }

        /// <summary>
        /// Hands the managed OfflineForm peer back to Java as a local reference.
        /// </summary>
        static IntPtr n_GetOfflineForm (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Forms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetOfflineForm ());

        /// <summary>
        /// "$" in the return signature marks OfflineForm as a Java class nested in Forms.
        /// </summary>
        [Register ("getOfflineForm", "()Lcom/velribex/android/sdk/model/Forms$OfflineForm;", "GetGetOfflineFormHandler")]
        public unsafe virtual Com.Velribex.Android.Sdk.Model.Forms.OfflineForm GetOfflineForm ()
        {
            // Wraps the returned object as an OfflineForm peer and takes over its local reference.
            return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Forms.OfflineForm> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOfflineForm.()Lcom/velribex/android/sdk/model/Forms$OfflineForm;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Nested Java class with no bound getters; here it can only be constructed or passed
		/// around.
		/// </summary>
		[Register ("com/velribex/android/sdk/model/Forms$FormSubmitted", DoNotGenerateAcw=true)]
        public class FormSubmitted : Java.Lang.Object {
            /// <summary>
            /// Its own member table, which hides Forms._members inside this type, so calls resolve
            /// on Forms$FormSubmitted.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Forms$FormSubmitted", typeof (FormSubmitted));

            internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;
            
            protected FormSubmitted (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            [Register (".ctor", "()V", "")]
            public unsafe FormSubmitted () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                // Same guard and two-phase construction as the outer Forms constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Nested Java class exposing whether and how a form was submitted through a FormSubmitted
        /// object.
        /// </summary>
        [Register ("com/velribex/android/sdk/model/Forms$OfflineForm", DoNotGenerateAcw=true)]
        public class OfflineForm : Java.Lang.Object {
            /// <summary>
            /// Member table for Forms$OfflineForm; it hides the outer table inside this type.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/model/Forms$OfflineForm", typeof (OfflineForm));

            internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            protected OfflineForm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register (".ctor", "()V", "")]
            public unsafe OfflineForm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard and two-phase construction as the outer Forms constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Lazily built delegate that routes Java's getFormSubmitted to a managed override.
            /// </summary>
            static Delegate cb_getFormSubmitted;

            static Delegate GetGetFormSubmittedHandler ()
            {
                if (cb_getFormSubmitted == null)
                    cb_getFormSubmitted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormSubmitted);
                return cb_getFormSubmitted;
            }

            /// <summary>
            /// Reads the possibly overridden FormSubmitted property and returns it to Java as a
            /// local reference.
            /// </summary>
            static IntPtr n_GetFormSubmitted (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Forms.OfflineForm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FormSubmitted);
            
            /// <summary>
            /// The property shares its name with the nested type; the fully qualified return type
            /// keeps the two apart.
            /// </summary>
            public virtual unsafe Com.Velribex.Android.Sdk.Model.Forms.FormSubmitted FormSubmitted {
                [Register ("getFormSubmitted", "()Lcom/velribex/android/sdk/model/Forms$FormSubmitted;", "GetGetFormSubmittedHandler")]
                get {
                    // Wraps the returned Java object as a FormSubmitted peer and takes over its
                    // local reference.
                    return Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Model.Forms.FormSubmitted> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormSubmitted.()Lcom/velribex/android/sdk/model/Forms$FormSubmitted;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
