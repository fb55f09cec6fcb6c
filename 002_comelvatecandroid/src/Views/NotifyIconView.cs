/*
 * Icon button that shows the profile image and, when tapped, opens the notification activity with
 * SingleTop, so an instance already at the top of the stack is reused instead of stacked again.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

using com.elvatec.android;
using PubSub;
using com.elvatec.android.Activities.NewHome;
using static com.elvatec.android.Activities.NewHome.NotifyIconAdapter;

namespace com.elvatec.android.Views
{
	public class NotifyIconView : BaseNotifyIconView
	{
		public NotifyIconView(Context context):base(context)
		{
		}

		protected override void Initialize(IAttributeSet attrs)
		{
			base.Initialize(attrs);
			button.SetImageResource(Resource.Drawable.Profile);
			button.Click += ((se, ea) => {
				Context.StartActivity(new Intent(Context, typeof(NotifyActivity)).SetFlags(ActivityFlags.SingleTop));
            });
		}
	}
}
