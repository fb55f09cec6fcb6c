using System;
using Android.Runtime;

namespace Com.Ralmelin.Picassocompat
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TransformationCompat']"
	[Register ("com/ralmelin/picassocompat/TransformationCompat", "", "Com.Ralmelin.Picassocompat.ITransformationCompatInvoker")]
	public interface ITransformationCompat : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TransformationCompat']/method[@name='key' and count(parameter)=0]"
		[Register ("key", "()Ljava/lang/String;", "GetKeyHandler:Com.Ralmelin.Picassocompat.ITransformationCompatInvoker, PicassoCompatParent")]
		string Key ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralmelin.picassocompat']/interface[@name='TransformationCompat']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("transform", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetTransform_Landroid_graphics_Bitmap_Handler:Com.Ralmelin.Picassocompat.ITransformationCompatInvoker, PicassoCompatParent")]
		Android.Graphics.Bitmap Transform (Android.Graphics.Bitmap p0);

	}
}
