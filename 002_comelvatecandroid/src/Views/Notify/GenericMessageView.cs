/*
 * Notification row that keeps the base behaviour on tap (mark read, publish the message) and also
 * publishes a generic-message wrapper. It drops its processed-date hub subscription when it is
 * detached from the window.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

using com.elvatec.android;
using com.elvatec.android.Dto;
using com.elvatec.android.Handlers;

using PubSub;
using Newtonsoft.Json.Linq;
using com.elvatec.android.Models;

namespace com.elvatec.android.Views.Notify
{
	public class GenericMessageView : BaseNotifyMessageView
	{
		MomentBridgeHandler bridge;
		MessageDto dto;

		public GenericMessageView(Context context, MessageDto dto, MomentBridgeHandler bridge):base(context, dto, bridge)
		{
			this.bridge = bridge;

            // Attached after the base constructor's handler, so a tap publishes the raw message
            // first and the HandleGenericMessage second.
            this.Click += ((se, ea) => {
                GenericClick();
            });
		}

		public override void OnViewAdded(View child)
		{
			base.OnViewAdded(child);
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
            // The hub keys the subscription by this instance.
            hub.Unsubscribe<MomentBridgeHandler.ProcessedDate>(this);
        }
	}
}
