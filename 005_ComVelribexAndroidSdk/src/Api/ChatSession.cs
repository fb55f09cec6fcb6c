/*
 * Exposes a Java chat-session class to C#. The action strings are C# constants copied into calling
 * code at compile time. The three timeout values are read through JNI from the Java class's static
 * long fields on every property access. An obsolete subclass is registered under the same Java
 * class name, so older code that names it still compiles.
 */
using System;

namespace Com.Velribex.Android.Sdk.Api
{
    [global::Android.Runtime.Register("com/velribex/android/sdk/api/ChatSession", DoNotGenerateAcw = true)]
    public abstract class ChatSession : global::Java.Lang.Object
    {
        /// <summary>
        /// Because these strings are const, they are inlined into calling assemblies, so a changed
        /// value only reaches callers after they recompile.
        /// </summary>
        [global::Android.Runtime.Register("ACTION_CHAT_APP_BACKGROUND")]
        public const string ActionChatAppBackground = "chat.action.app.BACKGROUND";

        [global::Android.Runtime.Register("ACTION_CHAT_APP_FOREGROUND")]
        public const string ActionChatAppForeground = "chat.action.app.FOREGROUND";

        [global::Android.Runtime.Register("ACTION_CHAT_BACKGROUND")]
        public const string ActionChatBackground = "chat.action.BACKGROUND";

        [global::Android.Runtime.Register("ACTION_CHAT_FOREGROUND")]
        public const string ActionChatForeground = "chat.action.FOREGROUND";

        [global::Android.Runtime.Register("ACTION_CHAT_INITIALIZATION_TIMEOUT")]
        public const string ActionChatInitializationTimeout = "chat.action.INITIALIZATION_TIMEOUT";

        [global::Android.Runtime.Register("ACTION_CHAT_SESSION_TIMEOUT")]
        public const string ActionChatSessionTimeout = "chat.action.TIMEOUT";

        /// <summary>
        /// The internal constructor stops code outside this assembly from deriving from the
        /// abstract class.
        /// </summary>
        internal ChatSession() { }

        /// <summary>
        /// Holds the JNI lookup for the Java class, which each timeout getter uses to resolve its
        /// field. The text after the dot in a field name is its JNI type signature; here J means
        /// long.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/velribex/android/sdk/api/ChatSession", typeof (ChatSession));

        [global::Android.Runtime.Register("DEFAULT_CHAT_INITIALIZATION_TIMEOUT")]
        public static long DefaultChatInitializationTimeout {
            get {
                return _members.StaticFields.GetInt64Value ("DEFAULT_CHAT_INITIALIZATION_TIMEOUT.J");
            }
        }

        [global::Android.Runtime.Register("DEFAULT_CHAT_SESSION_TIMEOUT")]
        public static long DefaultChatSessionTimeout {
            get {
                return _members.StaticFields.GetInt64Value ("DEFAULT_CHAT_SESSION_TIMEOUT.J");
            }
        }

        [global::Android.Runtime.Register("DEFAULT_RECONNECT_TIMEOUT")]
        public static long DefaultReconnectTimeout {
            get {
                return _members.StaticFields.GetInt64Value ("DEFAULT_RECONNECT_TIMEOUT.J");
            }
        }
    }
    /// <summary>
    /// Registered to the same Java class as ChatSession. Being abstract with only a private
    /// constructor, it can't be created or subclassed, so it only serves code that still refers to
    /// this type name.
    /// </summary>
    [System.Obsolete ("Use the 'ChatSession' type. This type will be removed in a future release.")]
    [global::Android.Runtime.Register ("com/velribex/android/sdk/api/ChatSession", DoNotGenerateAcw = true)]
    public abstract class ChatSessionConsts : global::Com.Velribex.Android.Sdk.Api.ChatSession {
        private ChatSessionConsts ()
        {
        }
    }
}
