// Platform stand-in: AndroidX.Lifecycle (lifecycle-common) types named by the chat SDK's generated lifecycle adapter.
using System;
using Android.Runtime;

namespace AndroidX.Lifecycle
{
    [Register("androidx/lifecycle/LifecycleOwner", "", "AndroidX.Lifecycle.ILifecycleOwnerInvoker")]
    public partial interface ILifecycleOwner : IJavaObject
    {
    }

    [Register("androidx/lifecycle/LifecycleOwner", DoNotGenerateAcw = true)]
    internal partial class ILifecycleOwnerInvoker : Java.Lang.Object, ILifecycleOwner
    {
        public ILifecycleOwnerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("androidx/lifecycle/GeneratedAdapter", "", "")]
    public partial interface IGeneratedAdapter : IJavaObject
    {
        void CallMethods(ILifecycleOwner source, Lifecycle.Event e, bool onAny, MethodCallsLogger logger);
    }

    [Register("androidx/lifecycle/Lifecycle", DoNotGenerateAcw = true)]
    public abstract partial class Lifecycle : Java.Lang.Object
    {
        protected Lifecycle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("androidx/lifecycle/Lifecycle$Event", DoNotGenerateAcw = true)]
        public sealed partial class Event : Java.Lang.Enum
        {
            /// <summary>
            /// Event declares no constants here, unlike AndroidX, where it lists ON_CREATE through
            /// ON_DESTROY and ON_ANY.
            /// </summary>
            internal Event(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    [Register("androidx/lifecycle/MethodCallsLogger", DoNotGenerateAcw = true)]
    public partial class MethodCallsLogger : Java.Lang.Object
    {
        public MethodCallsLogger() { }

        protected MethodCallsLogger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
