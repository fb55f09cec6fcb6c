/*
 * Image view that sizes itself square, with its height set to whatever width it measures.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

namespace com.elvatec.android.Views
{
	public class SquareImageView : ImageView
	{
		public SquareImageView(Context context):base(context)
		{
		}

		public SquareImageView(Context context, IAttributeSet attrs):base(context, attrs)
		{
		}

		public SquareImageView(Context context, IAttributeSet attrs, int defStyle):base(context, attrs, defStyle)
		{
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			// Height is replaced by the measured width after normal measuring. A view measured 300
			// wide and 180 tall ends up 300 by 300.
			this.SetMeasuredDimension(this.MeasuredWidth, this.MeasuredWidth);
		}
	}
}
