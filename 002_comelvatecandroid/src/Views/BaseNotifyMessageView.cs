/*
 * Renders one notification message as a tappable row. The constructor inflates a layout, fills the
 * title, body and a relative date from the message's JSON model, and starts a background download
 * of the message's icon. Tapping the row marks the message read, greys the title and publishes the
 * message on the shared hub. Dispose removes the hub subscription for processed dates and releases
 * the image view and the downloaded bitmap.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Java.Net;

using com.elvatec.android;
using PubSub;
using com.elvatec.android.Dto;
using com.elvatec.android.Activities.NewHome;
using static com.elvatec.android.Activities.NewHome.NotifyFragment;
using com.elvatec.android.Handlers;
using Newtonsoft.Json.Linq;
using com.elvatec.android.Models;

namespace com.elvatec.android.Views
{
    public class BaseNotifyMessageView : FrameLayout
    {
        protected TextView date,body,title;
        protected ImageView image;
        protected View view;
        public MessageDto Message { get; private set; }

        /// <summary>
        /// Shared hub instance; subclasses also use it to publish and subscribe, and Dispose
        /// unsubscribes this view from it.
        /// </summary>
        protected Hub hub = Utils.hub;

        /// <summary>
        /// Decoded icon, kept here so Dispose can release it after the view is done.
        /// </summary>
        Bitmap bitmap;

        public BaseNotifyMessageView(Context context, MessageDto dto, MomentBridgeHandler bridge):base(context)
        {
            Message = dto;
            view = View.Inflate(Context, Resource.Layout.view_genericMessage, null);
            date = view.FindViewById<TextView>(Resource.Id.view_genericMessage_date);
            image = view.FindViewById<ImageView>(Resource.Id.view_genericMessage_img);
            body = view.FindViewById<TextView>(Resource.Id.view_genericMessage_body);
            title = view.FindViewById<TextView>(Resource.Id.view_genericMessage_title);

            // SetImage is async void, so the constructor carries on without waiting, and the icon
            // appears later or not at all.
            SetImage(Message.Model.SafeValue<string>("icon"));

            string Title = Message.Model.SafeValue<string>("title");
            string Content = Message.Model.SafeValue<string>("message");

            body.Text = Content;
            title.Text = Title;
            // The stored date is converted to local time before Utils.DateAgo turns it into a
            // relative label.
            date.Text = Utils.DateAgo(dto.Model.SafeValue<DateTime>("date").ToLocalTime());

            // This handler is attached in the base constructor, so it runs before any Click
            // handler a subclass adds. A tap on an already read message skips the recolour but
            // still publishes the message.
            this.Click += ((se, ea) => {
                if (!Message.IsRead)
                {
                    Message.IsRead = true;
                    UpdateIsRead();
                }
                hub.Publish(Message);
            });
            // Colours the title for the message's initial read state: grey if already read, black
            // otherwise.
            UpdateIsRead();
            this.AddView(view);
        }

        public void Dispose()
        {
            hub.Unsubscribe<MomentBridgeHandler.ProcessedDate>(this);
            if (image != null)
            {
                image.SetImageBitmap(null);
                image.Dispose();
                image = null;
            }
            if (bitmap != null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Opens the URL stream and decodes it on a pool thread, then hands the bitmap to the UI
        /// thread. That hop needs the view's context to be an Activity. Any failure in opening or
        /// decoding is caught and ignored, so the image view keeps the visibility and content the
        /// layout gave it.
        /// </summary>
        protected async void SetImage(string image)
        {
            if (!string.IsNullOrWhiteSpace(image))
            {
                try
                {
                    bitmap = await Task.Run(async () =>
                    {
                        using (var stream = new URL(image).OpenStream())
                        {
                            return await Android.Graphics.BitmapFactory.DecodeStreamAsync(stream);
                        }
                    });
                    (Context as Activity).RunOnUiThread(() =>
                    {
                        this.image.SetImageBitmap(bitmap);
                        this.image.Visibility = ViewStates.Visible;
                    });
                }
                catch { }
            }

        }

        /// <summary>
        /// Publishes the message wrapped in a HandleGenericMessage, a different type from the raw
        /// message published on tap, so only subscribers for that wrapper react.
        /// </summary>
        protected void GenericClick()
        {
            hub.Publish(new HandleGenericMessage() { Dto = Message });
        }

        void UpdateIsRead()
        {
            title.SetTextColor(Message.IsRead ? Color.Gray : Color.Black);
        }
    }
}
