/*
 * Forwards calls to three static Java helpers that start or stop Android services in the
 * foreground, passing the context, service and intent by their JNI handles. The class can also be
 * constructed, which creates a new Java ServiceUtils object, but the static helpers need no
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Api
{
    [global::Android.Runtime.RegisterAttribute("com/velribex/android/sdk/api/ServiceUtils", DoNotGenerateAcw = true)]
    public class ServiceUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared lookup for the Java class, used both by the constructor and by the static calls.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velribex/android/sdk/api/ServiceUtils", typeof(ServiceUtils));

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
        /// Wraps an existing Java reference instead of creating a new Java object.
        /// </summary>
        protected ServiceUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ServiceUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when this managed object was created as the peer of an
            // existing Java object; returning here avoids creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() creates the Java object for the actual runtime type, so a managed
            // subclass gets its own Java class rather than plain ServiceUtils.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor, so the
            // new Java object already has this managed peer if its constructor calls back into
            // managed code.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register("startAsForegroundServiceIfNeeded", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
        public static unsafe void StartAsForegroundServiceIfNeeded(global::Android.Content.Context context, global::Android.Content.Intent intent)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null argument is passed as a null Java reference; nothing here checks for it.
            __args [0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            __args [1] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
            _members.StaticMethods.InvokeVoidMethod("startAsForegroundServiceIfNeeded.(Landroid/content/Context;Landroid/content/Intent;)V", __args);
            // Only raw handles were passed, so KeepAlive keeps the wrappers reachable until the
            // Java call returns; otherwise a collected wrapper could release its reference
            // mid-call.
            GC.KeepAlive(context);
            GC.KeepAlive(intent);
        }

        [global::Android.Runtime.Register("startForegroundIfNeeded", "(Landroid/app/Service;Landroid/content/Intent;)V", "")]
        public static unsafe void StartForegroundIfNeeded(global::Android.App.Service service, global::Android.Content.Intent intent)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args [0] = new JniArgumentValue(service == null ? IntPtr.Zero : service.Handle);
            __args [1] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
            _members.StaticMethods.InvokeVoidMethod("startForegroundIfNeeded.(Landroid/app/Service;Landroid/content/Intent;)V", __args);
            GC.KeepAlive(service);
            GC.KeepAlive(intent);
        }

        [global::Android.Runtime.Register("stopForegroundService", "(Landroid/app/Service;)V", "")]
        public static unsafe void StopForegroundService(global::Android.App.Service service)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Uses the same null handling and KeepAlive as the two start methods.
            __args [0] = new JniArgumentValue(service == null ? IntPtr.Zero : service.Handle);
            _members.StaticMethods.InvokeVoidMethod("stopForegroundService.(Landroid/app/Service;)V", __args);
            GC.KeepAlive(service);
        }
    }
}
