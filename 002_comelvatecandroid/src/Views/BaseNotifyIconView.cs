/*
 * Base for a toolbar icon that carries an unviewed-message badge. It inflates an icon button and a
 * separate badge TextView into the same frame and tints the badge with the theme's primary colour.
 * It redraws the badge each time an UnviewedCount message is published on the shared hub, and
 * unsubscribes when detached from the window. The view must be created with an Activity context,
 * because updates are posted through Activity.RunOnUiThread.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using com.elvatec.android;
using com.elvatec.android.Dto;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using static com.elvatec.android.Models.NotifySettings;
using Newtonsoft.Json;
using PubSub;

namespace com.elvatec.android.Views
{
    public abstract class BaseNotifyIconView : FrameLayout
    {
        public ImageButton button;
        protected TextView text;
        protected Hub hub = Utils.hub;

        public BaseNotifyIconView(Context context) : base(context)
        {
            Initialize(null);
        }

        protected virtual void Initialize(IAttributeSet attrs)
        {
            var itemView = View.Inflate(Context, Resource.Layout.view_notifyicon, null);

            button = itemView.FindViewById<ImageButton>(Resource.Id.view_notifyicon_button);
            this.AddView(itemView);

            var view = View.Inflate(Context, Resource.Layout.notify_icon_view, null);
            Focusable = false;
            FocusableInTouchMode = false;
            text = view.FindViewById<TextView>(Resource.Id.notifyIconViewText);

            text.Background.SetColorFilter(MasterClass.ThemeInfo.PrimaryColor,
                PorterDuff.Mode.SrcIn);
        
            // The badge starts at zero scale, so it stays invisible until a positive count
            // animates it in.
            text.ScaleX = 0f;
            text.ScaleY = 0f;

            hub.Subscribe<UnviewedCount>(this, (UnviewedCount a) =>
            {
                UpdateCountDisplay();
            });
            UpdateCountDisplay();

            AddView(view);

        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            hub.Unsubscribe<UnviewedCount>(this);
        }

        /// <summary>
        /// Reads the unviewed count from the settings handler, resets the badge to scale 0, then,
        /// if the count is above zero, springs it back to full size with a 200 ms bounce. With a
        /// count of 0 the text is set to "0" but stays at scale 0, so nothing shows. Exceptions are
        /// caught, and the badge keeps whatever state it reached.
        /// </summary>
        void UpdateCountDisplay()
        {
            (Context as Activity).RunOnUiThread(async () =>
            {
                try
                {
                    int count = MasterClass._settingsHandler.GetUnviewedMessages();
                    text.ScaleX = 0;
                    text.ScaleY = 0;

                    text.Text = count.ToString();
                    if (count > 0)
                    {
                        int duration = 200;

                        text.Animate()
                            .ScaleX(1)
                            .ScaleY(1)
                            .SetInterpolator(new BounceInterpolator())
                            .SetDuration(duration)
                            .Start();

                        await Task.Delay(duration);
                    }
                }catch(Exception e)
                {
                }
            });

        }
    }
}
