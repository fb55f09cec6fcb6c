// Platform stand-in: java.lang types beyond Object and the boxed values (threads, runnables, runtime exceptions).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public partial interface IRunnable : IJavaObject
    {
        void Run();
    }

    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    internal partial class IRunnableInvoker : Object, IRunnable
    {
        public IRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void Run() => JNIEnv.CallVoidMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "run", "()V"));
    }

    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    public partial class Runnable : Object, IRunnable
    {
        readonly Action action;

        public Runnable(Action handler)
        {
            action = handler;
        }

        public virtual void Run() => action?.Invoke();
    }

    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public partial class Thread : Object, IRunnable
    {
        readonly Action action;
        System.Threading.Thread thread;

        public Thread(Action runHandler)
        {
            action = runHandler;
        }

        public virtual void Run() => action?.Invoke();

        public void Start()
        {
            // A background thread does not keep the process alive, unlike a Java thread, which is
            // non-daemon by default.
            thread = new System.Threading.Thread(Run) { IsBackground = true };
            thread.Start();
        }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }

        public RuntimeException(string message) : base(message) { }

        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public partial class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }

        public IllegalStateException(string message) : base(message) { }

        protected IllegalStateException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/NullPointerException", DoNotGenerateAcw = true)]
    public partial class NullPointerException : RuntimeException
    {
        public NullPointerException() { }

        public NullPointerException(string message) : base(message) { }

        protected NullPointerException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
