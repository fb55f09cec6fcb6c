/*
 * Vertical bar view whose bar height is given in density-independent units and converted to pixels
 * when the view is built.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;

using com.elvatec.android;
using PubSub;
using Android.Graphics.Drawables;

namespace com.elvatec.android.Views
{
	public class VisualLeg : FrameLayout
	{
		public VisualLeg(int length, Context context, IAttributeSet attrs):base(context, attrs)
		{
            Initialize(length);
		}

		public VisualLeg(int length,Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
            Initialize(length);
		}

        void Initialize(int length)
        {
            var itemView = View.Inflate(Context, Resource.Layout.view_visualLeg, null);
            var linebar = itemView.FindViewById(Resource.Id.visualleg_bar);
            // Copies the bar's inflated layout values so only gravity and height change.
            var layoutParams = new LinearLayout.LayoutParams(linebar.LayoutParameters);
            layoutParams.Gravity = GravityFlags.Center;
            // Converts dp to pixels and truncates the result. A length of 40 at density 2.5 gives
            // 100 px.
            layoutParams.Height =(int)(length * Resources.DisplayMetrics.Density);
            linebar.LayoutParameters = layoutParams;

            this.AddView(itemView);
        }
	}
}
