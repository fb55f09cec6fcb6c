// Platform stand-in: Android.Widget.RemoteViews, the view tree of a notification or home-screen widget.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/RemoteViews", DoNotGenerateAcw = true)]
    public partial class RemoteViews : Java.Lang.Object
    {
        protected RemoteViews(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dictionary<int, Android.Graphics.Bitmap> Bitmaps { get; } = new Dictionary<int, Android.Graphics.Bitmap>();

        /// <summary>
        /// Only stores the bitmap in Bitmaps; in this stub nothing is drawn.
        /// </summary>
        public void SetImageViewBitmap(int viewId, Android.Graphics.Bitmap bitmap) => Bitmaps[viewId] = bitmap;
    }
}
