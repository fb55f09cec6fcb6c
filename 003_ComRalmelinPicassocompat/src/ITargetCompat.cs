using Android.Runtime;

namespace Com.Ralmelin.Picassocompat
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TargetCompat']"
	[Register ("com/ralmelin/picassocompat/TargetCompat", "", "Com.Ralmelin.Picassocompat.ITargetCompatInvoker")]
	public interface ITargetCompat : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TargetCompat']/method[@name='onBitmapFailed' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("onBitmapFailed", "(Landroid/graphics/drawable/Drawable;)V", "GetOnBitmapFailed_Landroid_graphics_drawable_Drawable_Handler:Com.Ralmelin.Picassocompat.ITargetCompatInvoker, PicassoCompatParent")]
		void OnBitmapFailed (Android.Graphics.Drawables.Drawable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TargetCompat']/method[@name='onBitmapLoaded' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.ralmelin.picassocompat.PicassoCompat.LoadedFrom']]"
		[Register ("onBitmapLoaded", "(Landroid/graphics/Bitmap;Lcom/ralmelin/picassocompat/PicassoCompat$LoadedFrom;)V", "GetOnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_ralmelin_picassocompat_PicassoCompat_LoadedFrom_Handler:Com.Ralmelin.Picassocompat.ITargetCompatInvoker, PicassoCompatParent")]
		void OnBitmapLoaded (Android.Graphics.Bitmap p0, Com.Ralmelin.Picassocompat.PicassoCompatLoadedFrom p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TargetCompat']/method[@name='onPrepareLoad' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("onPrepareLoad", "(Landroid/graphics/drawable/Drawable;)V", "GetOnPrepareLoad_Landroid_graphics_drawable_Drawable_Handler:Com.Ralmelin.Picassocompat.ITargetCompatInvoker, PicassoCompatParent")]
		void OnPrepareLoad (Android.Graphics.Drawables.Drawable p0);

	}
}
