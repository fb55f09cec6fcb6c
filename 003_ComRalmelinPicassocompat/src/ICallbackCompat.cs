/*
 * Exposes the Java interface com/ralmelin/picassocompat/CallbackCompat to C#, so that Java can
 * call two argument-less methods on a C# implementation, or C# can call a Java one through the
 * named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Ralmelin.Picassocompat {

	/// <java-name>
	/// com/ralmelin/picassocompat/CallbackCompat
	/// </java-name>
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/CallbackCompat", "", "Com.Ralmelin.Picassocompat.ICallbackCompatInvoker")]
	public interface ICallbackCompat : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		/// <summary>
		/// The JNI signature ()V means no arguments and a void return, and the handler named here
		/// is what Java's call is routed through.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "()V", "GetOnErrorHandler:Com.Ralmelin.Picassocompat.ICallbackCompatInvoker, PicassoCompatParent")]
		void OnError ();
	
		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Ralmelin.Picassocompat.ICallbackCompatInvoker, PicassoCompatParent")]
		void OnSuccess ();
	}
}
