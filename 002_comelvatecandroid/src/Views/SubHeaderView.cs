/*
 * Header strip showing the overall daily total cost and PV across all products, as computed by the
 * edibles handler. It recalculates whenever an EdiblesSettings or Product message is published,
 * and unsubscribes from the hub when detached from the window. The label switches between
 * total-cost and total-retail text with the price type, and the PV value is hidden when ShowPV is
 * off.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using PubSub;
using TinyIoC;

namespace com.elvatec.android.Views
{
    public class SubHeaderView : FrameLayout
    {
        TextView dailyTotal;
        TextView dailyTotalLabel;
        TextView pv;
        EdiblesHandler data;
        protected Hub hub = Utils.hub;
        public SubHeaderView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            data = TinyIoCContainer.Current.Resolve<EdiblesHandler>();
            Initialize();
        }

        public SubHeaderView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            data = TinyIoCContainer.Current.Resolve<EdiblesHandler>();
            Initialize();
        }

        void Initialize()
        {
            var view = View.Inflate(Context, Resource.Layout.subheader, null);

            dailyTotal = view.FindViewById<TextView>(Resource.Id.subHeaderDailyTotal);
            dailyTotalLabel = view.FindViewById<TextView>(Resource.Id.subHeaderDailyTotalLabel);
            pv = view.FindViewById<TextView>(Resource.Id.subHeaderPV);

            hub.Subscribe<EdiblesSettings>(this, (a) => {
                UpdateValues();
            });
            hub.Subscribe<Product>(this, (a) => {
                UpdateValues();
            });

            UpdateValues();

            AddView(view);
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            hub.Unsubscribe(this);
        }

        void UpdateValues()
        {
            dailyTotal.Text = Resources.GetString(Resource.String.grandTotal, data.DailyTotalCost().ToString("c"));
            dailyTotalLabel.Text = data.Settings.PriceType == PriceType.WHOLESALE ? Resources.GetString(Resource.String.totalCost) : Resources.GetString(Resource.String.totalRetail);

            // PV is rounded to two places, then formatted with "###.00", which gives no leading
            // zero. For example, 3.456 shows as "3.46 PV" and 0 as ".00 PV".
            Double dailyPV = Math.Round(data.DailyTotalPV(), 2);
            pv.Text = dailyPV.ToString("###.00") + " PV";

            pv.Visibility = data.Settings.ShowPV ? ViewStates.Visible : ViewStates.Invisible;
        }
    }
}
