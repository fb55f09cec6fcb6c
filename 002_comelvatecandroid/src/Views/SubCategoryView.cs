/*
 * Groups the products of one subcategory under a heading. It builds one ProductSummaryView per
 * product and shows the subcategory's total price and PV. The totals are recalculated whenever a
 * Product message for one of its own products is published on the hub. Dispose unsubscribes this
 * view and disposes every child product view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using com.elvatec.android;
using com.elvatec.android.Dto;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using Newtonsoft.Json;
using PubSub;
using TinyIoC;

namespace com.elvatec.android.Views
{
    public class SubCategoryView : FrameLayout
    {
        EdiblesHandler data;

        SubCategory subCategory;

        View view;

        List<ProductSummaryView> productViews;
		protected Hub hub = Utils.hub;
        public SubCategoryView(SubCategory subCategory, Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.subCategory = subCategory;

            Initialize();
        }

        public SubCategoryView(SubCategory subCategory, Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            this.subCategory = subCategory;
            Initialize();
        }

        void Initialize()
        {
            data = TinyIoCContainer.Current.Resolve<EdiblesHandler>();

            productViews = new List<ProductSummaryView>();

            view = View.Inflate(Context, Resource.Layout.subcategory, null);
            view.FindViewById<TextView>(Resource.Id.subCategoryName).Text = subCategory.Name;
            LinearLayout layout = view.FindViewById<LinearLayout>(Resource.Id.subCategoryContainer);

            foreach (Product product in subCategory.Products)
            {
                ProductSummaryView productView = new ProductSummaryView(product, Context, null);
                productViews.Add(productView);
                layout.AddView(productView);
            }

            // Contains matches with Equals, while Find matches with ==. The published quantity is
            // copied onto the matching list entry before the totals are recomputed.
            hub.Subscribe<Product>(this, (a) => {
                if (subCategory.Products.Contains(a))
                {
                    subCategory.Products.Find(p => p == a).quantity = a.quantity;
                    UpdateTotals();
                }
            });

            UpdateTotals();

            AddView(view);
        }

        public void Dispose()
        {
            hub.Unsubscribe(this);
            productViews.ForEach(a => a.Dispose());
        }

        /// <summary>
        /// Sums price times quantity, using cost or retail according to the setting, and sums PV
        /// times quantity. For example, retail prices 10 and 5 with quantities 2 and 1 give a total
        /// of 25. The "#.00" format drops a leading zero, so a PV of 0.5 shows as ".50 PV". The
        /// cost is hidden when zero, and the PV only shows when ShowPV is set and the total is
        /// non-zero.
        /// </summary>
        void UpdateTotals()
        {
            Double totalCost = subCategory.Products.Sum(a => ((data.Settings.PriceType == PriceType.WHOLESALE) ? a.cost : a.retail) * a.quantity);
            Double totalPV = subCategory.Products.Sum(a => a.pv * a.quantity);
            TextView txtTotalCost = view.FindViewById<TextView>(Resource.Id.subCategoryTotalCost);
            TextView txtTotalPV = view.FindViewById<TextView>(Resource.Id.subCategoryTotalPV);
            try
            {
                txtTotalCost.Text = Resources.GetString(Resource.String.grandTotal, totalCost.ToString("c"));
            }
            catch(Exception e){

            }

            txtTotalPV.Text = totalPV.ToString("#.00") + " PV";

            txtTotalCost.Visibility = totalCost == 0 ? ViewStates.Invisible : ViewStates.Visible;
            txtTotalPV.Visibility = data.Settings.ShowPV && totalPV != 0 ? ViewStates.Visible : ViewStates.Invisible;
        }
    }
}
