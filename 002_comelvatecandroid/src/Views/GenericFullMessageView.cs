/*
 * Shows one message in full as an overlay. The view swallows taps so they do not reach views
 * beneath it, and a dismiss text raises onDismissed. On construction it subscribes to
 * processed-date results on the shared hub, then asks the bridge to process the message's local
 * date. When a result with this message's id arrives, the body is rebuilt on the UI thread as
 * HTML: bold title, then content, then the processed date. The subscription ends when the view
 * leaves the window.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Net;
using Android.Text;

using com.elvatec.android;
using com.elvatec.android.Dto;
using com.elvatec.android.Handlers;
using com.elvatec.android.Activities.NewHome;
using static com.elvatec.android.Activities.NewHome.NotifyFragment;

using PubSub;
using Newtonsoft.Json.Linq;
using com.elvatec.android.Models;

namespace com.elvatec.android.Views
{
	public class GenericFullMessageView : FrameLayout
	{
		/// <summary>
		/// Must be assigned before the dismiss text is tapped, because it is invoked directly with
		/// the tapped view and its event args.
		/// </summary>
		public EventHandler onDismissed;
        MomentBridgeHandler bridge;
		TextView body;
		MessageDto dto;

        protected Hub hub = Utils.hub;
		public GenericFullMessageView(Context context, MessageDto dto, MomentBridgeHandler bridge):base(context)
		{
            this.bridge = bridge;
            this.dto = dto;

            var itemView =	View.Inflate(Context, Resource.Layout.view_genericFullMessage, null);
			itemView.Click += (s, e) => {
				// Do nothing... The click is to prevent seepthrough
			};
			body = itemView.FindViewById<TextView>(Resource.Id.view_genericFullMessage_body);
			itemView.FindViewById<TextView>(Resource.Id.view_genericFullMessage_dismiss).Click += (object o, EventArgs s) => {
				Log.Debug("DEBUG","view_genericfullmessage_body clicked");
				onDismissed(o, s);
			};
            // Results for every message arrive on this one hub channel, so only those whose Id
            // equals this message's id are applied.
            hub.Subscribe<MomentBridgeHandler.ProcessedDate>( this, (a) => {
                if(a.Id == dto.MessageId)
                {
                    (Context as Activity).RunOnUiThread( () => {
                        string Title = dto.Model.SafeValue<string>("title");
                        string Content = dto.Model.SafeValue<string>("message");

                        // From Android N the call takes explicit flags, and legacy mode keeps the
                        // older paragraph spacing. Earlier versions use the single-argument
                        // overload.
                        if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                        {
                            body.TextFormatted = Html.FromHtml("<b>"+Title+"</b><br/><br/>"+(string.IsNullOrWhiteSpace(Content) ? "": "")+Content+"<br/><br/><br/>"+a.Date, FromHtmlOptions.ModeLegacy);
                        }
                        else
                        {
                            body.TextFormatted = Html.FromHtml("<b>" + Title + "</b><br/><br/>" + (string.IsNullOrWhiteSpace(Content) ? "" : "") + Content + "<br/><br/><br/>" + a.Date);
                        }
                    });
                }
            });

            body.SetLinkTextColor(Android.Graphics.Color.Fuchsia);
            // Link detection runs on the body text as it stands at construction.
            Android.Text.Util.Linkify.AddLinks(body, Android.Text.Util.MatchOptions.All);
            this.AddView(itemView);

            // Called last, after the hub subscription, so a ProcessedDate published in response is
            // received by the handler above.
            bridge.Process(dto.MessageId, dto.Model.SafeValue<DateTime>("date").ToLocalTime().ToString());
		}

		public override void OnViewAdded(View child)
		{
			base.OnViewAdded(child);
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
            // Once the view has left the window, later ProcessedDate results are ignored.
            hub.Unsubscribe<MomentBridgeHandler.ProcessedDate>(this);
        }
	}
}
