/*
 * Wraps a Java enum that exposes an INSTANCE constant, together with two nested Java types. Info
 * has file and status fields that are read and written directly as Java fields, and Status is an
 * enum of transfer states. Every member calls into Java through a per-class JniPeerMembers table.
 * String arguments become Java local references that are deleted in a finally block. Returned
 * references are handed to managed wrappers with TransferLocalRef, so the wrapper takes over
 * releasing them. Each nested type keeps its own table, so its lookups resolve against its own
 * Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velribex.Android.Sdk.Api
{
    [global::Android.Runtime.RegisterAttribute("com/velribex/android/sdk/api/FileTransfers", DoNotGenerateAcw = true)]
    public sealed class FileTransfers : global::Java.Lang.Enum
    {
        /// <summary>
        /// Initialised once per type and shared by every member of FileTransfers for field and
        /// method lookups.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velribex/android/sdk/api/FileTransfers", typeof(FileTransfers));

        [global::Android.Runtime.Register("INSTANCE")]
        public static global::Com.Velribex.Android.Sdk.Api.FileTransfers Instance
        {
            get {
                // Reads the INSTANCE static field anew on every access and wraps the returned
                // local reference; TransferLocalRef makes the wrapper responsible for releasing
                // it.
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/velribex/android/sdk/api/FileTransfers;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the enum's Java class, taken from the same lookup table.
        /// </summary>
        internal static IntPtr class_ref {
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
        /// ThresholdClass and ThresholdType report the bound Java class and managed type. The
        /// Java.Lang.Object runtime compares them with the object's actual type to decide how calls
        /// are dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer says whether this wrapper must release
        /// it. Because it is internal, outside code gets instances through Instance, ValueOf or
        /// Values.
        /// </summary>
        internal FileTransfers(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [global::Android.Runtime.Register("findFile", "(Ljava/lang/String;)Ljava/io/File;", "")]
        public unsafe global::Java.IO.File FindFile(string uniqueName)
        {
            // Creates a Java string local reference for the argument; the finally block deletes it
            // whether or not the Java call throws.
            var native_uniqueName = JNIEnv.NewString(uniqueName);
            try {
                // A one-slot argument buffer on the stack that is valid only during this call,
                // which is why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue(native_uniqueName);
                // InvokeAbstractObjectMethod dispatches virtually, so the Java implementation for
                // the constant's runtime class runs. The method key is the name, a dot, then the
                // JNI signature.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("findFile.(Ljava/lang/String;)Ljava/io/File;", this, __args);
                // A null Java result gives a null File, because the handle is zero.
                return global::Java.Lang.Object.GetObject<global::Java.IO.File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_uniqueName);
            }
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/velribex/android/sdk/api/FileTransfers;", "")]
        public static unsafe global::Com.Velribex.Android.Sdk.Api.FileTransfers ValueOf(string name)
        {
            // Uses the same local-reference handling as FindFile. Java's enum valueOf throws for a
            // name that matches no constant, and that exception surfaces from this call.
            var native_name = JNIEnv.NewString(name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velribex/android/sdk/api/FileTransfers;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/velribex/android/sdk/api/FileTransfers;", "")]
        public static unsafe global::Com.Velribex.Android.Sdk.Api.FileTransfers[] Values()
        {
            // Calls the static values method and copies the returned Java array into a new managed
            // array of wrappers. With TransferLocalRef, GetArray also releases the array's local
            // reference.
            return (global::Com.Velribex.Android.Sdk.Api.FileTransfers[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velribex/android/sdk/api/FileTransfers;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Velribex.Android.Sdk.Api.FileTransfers));
        }

        /// <summary>
        /// No public constructor is declared here, so instances come from existing Java references
        /// wrapped through the protected constructor.
        /// </summary>
        [global::Android.Runtime.Register("com/velribex/android/sdk/api/FileTransfers$Info", DoNotGenerateAcw = true)]
        public class Info : global::Java.Lang.Object
        {
            /// <summary>
            /// Hides the outer _members, so field lookups inside Info resolve against
            /// FileTransfers$Info rather than the enum.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velribex/android/sdk/api/FileTransfers$Info", typeof(global::Com.Velribex.Android.Sdk.Api.FileTransfers.Info));

            [global::Android.Runtime.Register("file")]
            public Java.IO.File File
            {
                get {
                    // Each get reads the Java field afresh, so changes made on the Java side are
                    // seen; nothing is cached in the managed object.
                    return global::Java.Lang.Object.GetObject<global::Java.IO.File>(_members.InstanceFields.GetObjectValue("file.Ljava/io/File;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Converts the value to a fresh local reference and stores it in the Java
                    // field, then deletes the local reference; the Java field keeps its own
                    // reference to the object.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("file.Ljava/io/File;", this, new JniObjectReference(local_value)); } finally { JNIEnv.DeleteLocalRef(local_value); }
                }
            }

            [global::Android.Runtime.Register("status")]
            public global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status Status
            {
                get {
                    // Same pattern as File: reads the status field and wraps the returned
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status>(_members.InstanceFields.GetObjectValue("status.Lcom/velribex/android/sdk/api/FileTransfers$Status;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr local_value = JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("status.Lcom/velribex/android/sdk/api/FileTransfers$Status;", this, new JniObjectReference(local_value)); } finally { JNIEnv.DeleteLocalRef(local_value); }
                }
            }

            /// <summary>
            /// Handle of the FileTransfers$Info class, not of the outer enum.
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

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Protected, so only subclasses or the runtime wrapping an existing Java reference
            /// create Info objects.
            /// </summary>
            protected Info(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        }

        /// <summary>
        /// Each constant property below reads its Java static field on every access and wraps the
        /// result, rather than keeping a managed copy.
        /// </summary>
        [global::Android.Runtime.Register("com/velribex/android/sdk/api/FileTransfers$Status", DoNotGenerateAcw = true)]
        public sealed class Status : global::Java.Lang.Enum
        {
            /// <summary>
            /// Lookups for FileTransfers$Status, hiding the outer table inside this nested type.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velribex/android/sdk/api/FileTransfers$Status", typeof(global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status));

            [global::Android.Runtime.Register("COMPLETED")]
            public static global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status Completed
            {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status>(_members.StaticFields.GetObjectValue("COMPLETED.Lcom/velribex/android/sdk/api/FileTransfers$Status;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("FAILED")]
            public static global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status Failed
            {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status>(_members.StaticFields.GetObjectValue("FAILED.Lcom/velribex/android/sdk/api/FileTransfers$Status;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("SCHEDULED")]
            public static global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status Scheduled
            {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status>(_members.StaticFields.GetObjectValue("SCHEDULED.Lcom/velribex/android/sdk/api/FileTransfers$Status;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("STARTED")]
            public static global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status Started
            {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status>(_members.StaticFields.GetObjectValue("STARTED.Lcom/velribex/android/sdk/api/FileTransfers$Status;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("UNKNOWN")]
            public static global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status Unknown
            {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status>(_members.StaticFields.GetObjectValue("UNKNOWN.Lcom/velribex/android/sdk/api/FileTransfers$Status;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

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

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, so Status values come only from the constant properties, ValueOf or
            /// Values.
            /// </summary>
            internal Status(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
            public static unsafe global::Java.Lang.Enum ValueOf(string name)
            {
                // The name's local reference is deleted in finally. The result comes back typed as
                // Java.Lang.Enum, so callers cast it to use it as a Status.
                var native_name = JNIEnv.NewString(name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Ljava/lang/Enum;", __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lcom/velribex/android/sdk/api/FileTransfers$Status;", "")]
            public static unsafe global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status[] Values()
            {
                // Copies the Java array returned by values into a managed Status array, in the
                // declaration order Java's values provides.
                return (global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velribex/android/sdk/api/FileTransfers$Status;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Velribex.Android.Sdk.Api.FileTransfers.Status));
            }
        }
    }
}
