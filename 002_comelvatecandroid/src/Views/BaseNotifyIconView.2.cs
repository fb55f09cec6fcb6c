using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables.Shapes;
using Android.Util;

using com.elvatec.android;
using com.elvatec.android.Activities.NewHome;
using static com.elvatec.android.Activities.NewHome.NotifyIconAdapter;

namespace com.elvatec.android.Views
{
	/// <summary>
	/// Base for notification icon views; Initialize runs from the constructor and subclasses extend
	/// it by overriding.
	/// </summary>
	public class BaseNotifyIconView : FrameLayout
	{
		public ImageButton button;
		public BaseNotifyIconView(Context context):base(context)
		{
			// Virtual call from the constructor: the override runs before any subclass constructor
			// body.
			Initialize(null);
		}

		protected virtual void Initialize(IAttributeSet attrs)
		{
			var itemView = View.Inflate(Context, Resource.Layout.view_notifyicon, null);

			button = itemView.FindViewById<ImageButton>(Resource.Id.view_notifyicon_button);
			this.AddView(itemView);
		}
	}
}
