/*
 * A ViewPager that stops handling touches while Enabled is false. It declines to intercept and
 * does not consume touch events, so pages cannot be swiped. The JNI-handle constructor lets the
 * runtime create managed instances of the view.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace com.elvatec.android.Views
{
    public class DisableableViewPager : ViewPager
    {
        public DisableableViewPager(Context context) : base(context)
        {
        }

        public DisableableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DisableableViewPager(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (!this.Enabled)
            {
                return false;
            }

            return base.OnInterceptTouchEvent(ev);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (!this.Enabled)
            {
                return false;
            }

            return base.OnTouchEvent(e);
        }
    }
}
