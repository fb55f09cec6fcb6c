/*
 * Shows products grouped by subcategory and lets the user switch price type, country and PV
 * display. Each switch changes the settings held by the EdiblesHandler, saves them and rebuilds
 * the whole screen from scratch. Subcategory views are tracked so they can be disposed when the
 * screen is rebuilt or destroyed.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using com.elvatec.android.Views;
using TinyIoC;

namespace com.elvatec.android.Activities
{
    [Activity(Label = "Edibles")]
    public class EdiblesActivity : BaseActivityV2
    {
        /// <summary>
        /// Resolved from the TinyIoC container in OnCreate; it supplies the subcategories and the
        /// settings.
        /// </summary>
        EdiblesHandler data;
        readonly List<SubCategoryView> subCategoryViews = new List<SubCategoryView>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            data = TinyIoCContainer.Current.Resolve<EdiblesHandler>();
            _ActionBarSetup("Edibles", true);
            ShowProducts();
        }

        void ShowProducts()
        {
            // Views from the previous build are disposed before SetContentView replaces the
            // layout.
            subCategoryViews.ForEach(a => a.Dispose());
            subCategoryViews.Clear();
            // Re-inflating gives fresh buttons, so each rebuild attaches click handlers only to
            // the new buttons.
            SetContentView(Resource.Layout.Edibles_Page_ProductList);
            var container = FindViewById<LinearLayout>(Resource.Id.ediblesSubCategories);
            foreach (var subCategory in data.SubCategories)
            {
                var view = new SubCategoryView(subCategory, this, null);
                subCategoryViews.Add(view);
                container.AddView(view);
            }
            // Each pair behaves as a two-way choice. For example, clicking Retail while Wholesale
            // is set stores RETAIL and saves it. The rebuild then checks Retail and unchecks
            // Wholesale.
            Bind(Resource.Id.ediblesWholesale, data.Settings.PriceType == PriceType.WHOLESALE, () => data.Settings.PriceType = PriceType.WHOLESALE);
            Bind(Resource.Id.ediblesRetail, data.Settings.PriceType == PriceType.RETAIL, () => data.Settings.PriceType = PriceType.RETAIL);
            Bind(Resource.Id.ediblesUS, data.Settings.Country == Countries.US, () => data.Settings.Country = Countries.US);
            Bind(Resource.Id.ediblesCA, data.Settings.Country == Countries.CA, () => data.Settings.Country = Countries.CA);
            // This one flips ShowPV on every click instead of setting a fixed value.
            Bind(Resource.Id.ediblesShowPV, data.Settings.ShowPV, () => data.Settings.ShowPV = !data.Settings.ShowPV);
        }

        void Bind(int id, bool isChecked, Action change)
        {
            var button = FindViewById<CompoundButton>(id);
            button.Checked = isChecked;
            // The order is change, then save, then redraw, so the rebuilt screen reads the updated
            // settings.
            button.Click += (se, ea) =>
            {
                change();
                data.SaveSettings();
                ShowProducts();
            };
        }

        protected override void OnDestroy()
        {
            // Disposes the subcategory views still attached before the base teardown.
            subCategoryViews.ForEach(a => a.Dispose());
            base.OnDestroy();
        }
    }
}
