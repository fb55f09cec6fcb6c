// Platform stand-in: Android.Widget.RemoteViews, the view tree of a notification or home-screen widget.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/RemoteViews", DoNotGenerateAcw = true)]
    public partial class RemoteViews : Java.Lang.Object
    {
        public RemoteViews(string packageName, int layoutId)
        {
            Package = packageName;
            LayoutId = layoutId;
        }

        protected RemoteViews(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Package { get; }

        public int LayoutId { get; }
    }
}
