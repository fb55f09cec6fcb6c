/*
 * Shows one product's details. The product arrives as JSON in the "product" string extra and is
 * deserialised in OnCreate. Its name becomes the title, and a summary view plus item number, PV,
 * ingredients and nutrition text are filled in. The summary view is disposed on destroy.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using com.elvatec.android.Models;
using com.elvatec.android.Views;
using Newtonsoft.Json;

namespace com.elvatec.android.Activities
{
    [Activity(Label = "Product")]
    public class SkuActivity : BaseActivityV2
    {
        ProductSummaryView summary;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Edibles_Page_Sku);
            // The starting intent has to carry the product serialised as JSON under "product".
            var product = JsonConvert.DeserializeObject<Product>(Intent.GetStringExtra("product"));
            _ActionBarSetup(product.name, true);
            summary = new ProductSummaryView(product, this, null);
            FindViewById<FrameLayout>(Resource.Id.skuSummary).AddView(summary);
            FindViewById<TextView>(Resource.Id.sku).Text = "Item " + product.itemNo;
            // PV is shown with two decimals, e.g. 12.5 becomes "12.50 PV".
            FindViewById<TextView>(Resource.Id.skuPV).Text = product.pv.ToString("0.00") + " PV";
            FindViewById<TextView>(Resource.Id.skuIngredients).Text = product.ingredients;
            FindViewById<TextView>(Resource.Id.skuNutrition).Text = product.nutrition;
        }

        protected override void OnDestroy()
        {
            // Disposes the summary view created in OnCreate.
            summary.Dispose();
            base.OnDestroy();
        }
    }
}
