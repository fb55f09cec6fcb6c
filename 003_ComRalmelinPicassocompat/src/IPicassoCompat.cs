/*
 * Describes four Java types under com/ralmelin/picassocompat to C#: the PicassoCompat interface
 * and its nested Builder and Listener. Register attributes map each type and member to a Java
 * name, a JNI signature and a handler lookup on an invoker type in the PicassoCompatParent
 * assembly. The Builder's setters each return the Builder, so calls chain until Build yields an
 * IPicassoCompat. That object's Load overloads return an IRequestCreatorCompat. Its cancel methods
 * take an ImageView or a target, its invalidate methods take a source, and its tag methods take
 * any Java object.
 */
using System;
using Android.Runtime;

namespace Com.Ralmelin.Picassocompat {

	/// <java-name>
	/// com/ralmelin/picassocompat/PicassoCompat
	/// </java-name>
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat", "", "Com.Ralmelin.Picassocompat.IPicassoCompatInvoker")]
	public interface IPicassoCompat : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// This is bound as a C# property because Java has a matching getter and setter, and both
		/// JNI signatures carry a boolean (Z).
		/// </summary>
		bool IndicatorsEnabled {
			[global::Android.Runtime.Register ("getIndicatorsEnabled", "()Z", "GetGetIndicatorsEnabledHandler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")] get;
			[global::Android.Runtime.Register ("setIndicatorsEnabled", "(Z)V", "GetSetIndicatorsEnabled_ZHandler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")] set;
		}
	
		bool LoggingEnabled {
			// The Java getter is isLoggingEnabled, not getLoggingEnabled, so the attribute names
			// must follow the Java spelling exactly.
			[global::Android.Runtime.Register ("isLoggingEnabled", "()Z", "GetIsLoggingEnabledHandler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")] get;
			[global::Android.Runtime.Register ("setLoggingEnabled", "(Z)V", "GetSetLoggingEnabled_ZHandler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")] set;
		}
	
		/// <summary>
		/// Both cancelRequest overloads share one Java name. The JNI signature in each attribute
		/// tells them apart, and the handler name encodes that signature so each maps to its own
		/// invoker method.
		/// </summary>
		[global::Android.Runtime.Register ("cancelRequest", "(Landroid/widget/ImageView;)V", "GetCancelRequest_Landroid_widget_ImageView_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void CancelRequest (global::Android.Widget.ImageView p0);
	
		[global::Android.Runtime.Register ("cancelRequest", "(Lcom/ralmelin/picassocompat/TargetCompat;)V", "GetCancelRequest_Lcom_ralmelin_picassocompat_TargetCompat_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void CancelRequest (global::Com.Ralmelin.Picassocompat.ITargetCompat p0);
	
		/// <summary>
		/// CancelTag, PauseTag and ResumeTag take any Java object as the tag, so a C# value must be
		/// a Java.Lang.Object to cross over.
		/// </summary>
		[global::Android.Runtime.Register ("cancelTag", "(Ljava/lang/Object;)V", "GetCancelTag_Ljava_lang_Object_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void CancelTag (global::Java.Lang.Object p0);
	
		/// <summary>
		/// The Uri, File and string overloads mirror three of the Load sources; the string maps to
		/// java.lang.String and is converted at the boundary.
		/// </summary>
		[global::Android.Runtime.Register ("invalidate", "(Landroid/net/Uri;)V", "GetInvalidate_Landroid_net_Uri_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void Invalidate (global::Android.Net.Uri p0);
	
		[global::Android.Runtime.Register ("invalidate", "(Ljava/io/File;)V", "GetInvalidate_Ljava_io_File_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void Invalidate (global::Java.IO.File p0);
	
		[global::Android.Runtime.Register ("invalidate", "(Ljava/lang/String;)V", "GetInvalidate_Ljava_lang_String_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void Invalidate (string p0);
	
		/// <summary>
		/// Each Load overload returns the Java RequestCreatorCompat, surfaced here through the
		/// IRequestCreatorCompat interface.
		/// </summary>
		[global::Android.Runtime.Register ("load", "(Landroid/net/Uri;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetLoad_Landroid_net_Uri_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (global::Android.Net.Uri p0);
	
		/// <summary>
		/// The signature (I) takes a 32-bit Java int; this is the only Load source with no
		/// Invalidate counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("load", "(I)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetLoad_IHandler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (int p0);
	
		[global::Android.Runtime.Register ("load", "(Ljava/io/File;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetLoad_Ljava_io_File_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (global::Java.IO.File p0);
	
		[global::Android.Runtime.Register ("load", "(Ljava/lang/String;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetLoad_Ljava_lang_String_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IRequestCreatorCompat Load (string p0);
	
		[global::Android.Runtime.Register ("pauseTag", "(Ljava/lang/Object;)V", "GetPauseTag_Ljava_lang_Object_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void PauseTag (global::Java.Lang.Object p0);
	
		[global::Android.Runtime.Register ("resumeTag", "(Ljava/lang/Object;)V", "GetResumeTag_Ljava_lang_Object_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void ResumeTag (global::Java.Lang.Object p0);
	
		[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler:Com.Ralmelin.Picassocompat.IPicassoCompatInvoker, PicassoCompatParent")]
		void Shutdown ();
	}
	
	/// <summary>
	/// The nested Java class is registered under its binary name PicassoCompat$Builder. Each setter
	/// returns the builder, so configuration calls chain before Build.
	/// </summary>
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat$Builder", "", "Com.Ralmelin.Picassocompat.IPicassoCompatBuilderInvoker")]
	public interface IPicassoCompatBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		/// <summary>
		/// Among the members shown, Build is the only one that produces an IPicassoCompat.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()Lcom/ralmelin/picassocompat/PicassoCompat;", "GetBuildHandler:Com.Ralmelin.Picassocompat.IPicassoCompatBuilderInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IPicassoCompat Build ();
	
		/// <summary>
		/// Bitmap.Config maps to the nested Java type android/graphics/Bitmap$Config, as the JNI
		/// signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("defaultBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;", "GetDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatBuilderInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder DefaultBitmapConfig (global::Android.Graphics.Bitmap.Config p0);
	
		/// <summary>
		/// The parameter is a java.util.concurrent.ExecutorService, seen in C# as IExecutorService,
		/// so a Java executor object must be supplied.
		/// </summary>
		[global::Android.Runtime.Register ("executor", "(Ljava/util/concurrent/ExecutorService;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;", "GetExecutor_Ljava_util_concurrent_ExecutorService_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatBuilderInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder Executor (global::Java.Util.Concurrent.IExecutorService p0);
	
		[global::Android.Runtime.Register ("indicatorsEnabled", "(Z)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;", "GetIndicatorsEnabled_ZHandler:Com.Ralmelin.Picassocompat.IPicassoCompatBuilderInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder IndicatorsEnabled (bool p0);
	
		[global::Android.Runtime.Register ("listener", "(Lcom/ralmelin/picassocompat/PicassoCompat$Listener;)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;", "GetListener_Lcom_ralmelin_picassocompat_PicassoCompat_Listener_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatBuilderInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder Listener (global::Com.Ralmelin.Picassocompat.IPicassoCompatListener p0);
	
		[global::Android.Runtime.Register ("loggingEnabled", "(Z)Lcom/ralmelin/picassocompat/PicassoCompat$Builder;", "GetLoggingEnabled_ZHandler:Com.Ralmelin.Picassocompat.IPicassoCompatBuilderInvoker, PicassoCompatParent")]
		global::Com.Ralmelin.Picassocompat.IPicassoCompatBuilder LoggingEnabled (bool p0);
	}
	
	/// <summary>
	/// A C# class can implement this listener. When Java calls onImageLoadFailed, the handler named
	/// on the method routes the call to that class.
	/// </summary>
	[global::Android.Runtime.Register ("com/ralmelin/picassocompat/PicassoCompat$Listener", "", "Com.Ralmelin.Picassocompat.IPicassoCompatListenerInvoker")]
	public interface IPicassoCompatListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		/// <summary>
		/// The failure arrives as a Java.Lang.Exception argument, alongside the Uri, and is passed
		/// in as a value rather than thrown.
		/// </summary>
		[global::Android.Runtime.Register ("onImageLoadFailed", "(Landroid/net/Uri;Ljava/lang/Exception;)V", "GetOnImageLoadFailed_Landroid_net_Uri_Ljava_lang_Exception_Handler:Com.Ralmelin.Picassocompat.IPicassoCompatListenerInvoker, PicassoCompatParent")]
		void OnImageLoadFailed (global::Android.Net.Uri p0, global::Java.Lang.Exception p1);
	}
}
