using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Ralmelin.Picassocompat
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']"
	[Register ("com/ralmelin/picassocompat/RequestCreatorCompat", "", "Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker")]
	public interface IRequestCreatorCompat : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='centerCrop' and count(parameter)=0]"
		[Register ("centerCrop", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetCenterCropHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat CenterCrop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='centerInside' and count(parameter)=0]"
		[Register ("centerInside", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetCenterInsideHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat CenterInside ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='config' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
		[Register ("config", "(Landroid/graphics/Bitmap$Config;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetConfig_Landroid_graphics_Bitmap_Config_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Config (Android.Graphics.Bitmap.Config p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='error' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("error", "(Landroid/graphics/drawable/Drawable;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetError_Landroid_graphics_drawable_Drawable_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Error (Android.Graphics.Drawables.Drawable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='error' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("error", "(I)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetError_IHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Error (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='fetch' and count(parameter)=0]"
		[Register ("fetch", "()V", "GetFetchHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		void Fetch ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='fetch' and count(parameter)=1 and parameter[1][@type='com.ralmelin.picassocompat.CallbackCompat']]"
		[Register ("fetch", "(Lcom/ralmelin/picassocompat/CallbackCompat;)V", "GetFetch_Lcom_ralmelin_picassocompat_CallbackCompat_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		void Fetch (Com.Ralmelin.Picassocompat.ICallbackCompat p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='fit' and count(parameter)=0]"
		[Register ("fit", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetFitHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Fit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Landroid/graphics/Bitmap;", "GetGetHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		Android.Graphics.Bitmap Get ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='into' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("into", "(Landroid/widget/ImageView;)V", "GetInto_Landroid_widget_ImageView_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		void Into (Android.Widget.ImageView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='into' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='com.ralmelin.picassocompat.CallbackCompat']]"
		[Register ("into", "(Landroid/widget/ImageView;Lcom/ralmelin/picassocompat/CallbackCompat;)V", "GetInto_Landroid_widget_ImageView_Lcom_ralmelin_picassocompat_CallbackCompat_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		void Into (Android.Widget.ImageView p0, Com.Ralmelin.Picassocompat.ICallbackCompat p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='into' and count(parameter)=4 and parameter[1][@type='android.widget.RemoteViews'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.app.Notification']]"
		[Register ("into", "(Landroid/widget/RemoteViews;IILandroid/app/Notification;)V", "GetInto_Landroid_widget_RemoteViews_IILandroid_app_Notification_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		void Into (Android.Widget.RemoteViews p0, int p1, int p2, Android.App.Notification p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='into' and count(parameter)=3 and parameter[1][@type='android.widget.RemoteViews'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
		[Register ("into", "(Landroid/widget/RemoteViews;I[I)V", "GetInto_Landroid_widget_RemoteViews_IarrayIHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		void Into (Android.Widget.RemoteViews p0, int p1, int[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='into' and count(parameter)=1 and parameter[1][@type='com.ralmelin.picassocompat.TargetCompat']]"
		[Register ("into", "(Lcom/ralmelin/picassocompat/TargetCompat;)V", "GetInto_Lcom_ralmelin_picassocompat_TargetCompat_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		void Into (Com.Ralmelin.Picassocompat.ITargetCompat p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='noFade' and count(parameter)=0]"
		[Register ("noFade", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetNoFadeHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat NoFade ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='noPlaceholder' and count(parameter)=0]"
		[Register ("noPlaceholder", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetNoPlaceholderHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat NoPlaceholder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='onlyScaleDown' and count(parameter)=0]"
		[Register ("onlyScaleDown", "()Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetOnlyScaleDownHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat OnlyScaleDown ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='placeholder' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("placeholder", "(Landroid/graphics/drawable/Drawable;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetPlaceholder_Landroid_graphics_drawable_Drawable_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Placeholder (Android.Graphics.Drawables.Drawable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='placeholder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("placeholder", "(I)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetPlaceholder_IHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Placeholder (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='priority' and count(parameter)=1 and parameter[1][@type='com.ralmelin.picassocompat.PicassoCompat.Priority']]"
		[Register ("priority", "(Lcom/ralmelin/picassocompat/PicassoCompat$Priority;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetPriority_Lcom_ralmelin_picassocompat_PicassoCompat_Priority_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Priority (Com.Ralmelin.Picassocompat.PicassoCompatPriority p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='resize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("resize", "(II)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetResize_IIHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Resize (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='resizeDimen' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("resizeDimen", "(II)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetResizeDimen_IIHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat ResizeDimen (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='rotate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("rotate", "(F)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetRotate_FHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Rotate (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='rotate' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("rotate", "(FFF)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetRotate_FFFHandler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Rotate (float p0, float p1, float p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='stableKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stableKey", "(Ljava/lang/String;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetStableKey_Ljava_lang_String_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat StableKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='tag' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("tag", "(Ljava/lang/Object;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetTag_Ljava_lang_Object_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Tag (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='com.ralmelin.picassocompat.TransformationCompat']]"
		[Register ("transform", "(Lcom/ralmelin/picassocompat/TransformationCompat;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetTransform_Lcom_ralmelin_picassocompat_TransformationCompat_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Transform (Com.Ralmelin.Picassocompat.ITransformationCompat p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='RequestCreatorCompat']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.ralmelin.picassocompat.TransformationCompat&gt;']]"
		[Register ("transform", "(Ljava/util/List;)Lcom/ralmelin/picassocompat/RequestCreatorCompat;", "GetTransform_Ljava_util_List_Handler:Com.Ralmelin.Picassocompat.IRequestCreatorCompatInvoker, PicassoCompatParent")]
		IRequestCreatorCompat Transform (System.Collections.Generic.IList <Com.Ralmelin.Picassocompat.ITransformationCompat> p0);

	}
}
