using Android.App;
using Android.OS;
using Android.Webkit;
using com.elvatec.android.Activities.Hybrid;

namespace com.elvatec.android.Activities
{
    [Activity(Label = "Hybrid")]
    public class HybridActivityNoSwipe : BaseActivityV2
    {
        protected WebView webview;

        public HybridActivityNoSwipe()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_standalone_webview);

            var viewing = MasterClass.Current_IsViewingV2;
            _ActionBarSetup(Utils.GetLocalizedText(this, viewing.ViewingTypeOf.ToString()), true);
            if (Intent.GetBooleanExtra("hideToolbar", false))
            {
                SupportActionBar?.Hide();
            }

            webview = FindViewById<WebView>(Resource.Id.webView);
            webview.Settings.JavaScriptEnabled = true;
            webview.Settings.DomStorageEnabled = true;
            webview.SetWebViewClient(new MyWebViewClient(this) { TabIndex = viewing.TabIndex });
            webview.LoadUrl(Intent.GetStringExtra("redirectTo")
                ?? Utils.HYBRID_WEB + "/" + viewing.ViewingTypeOf.ToString().ToLowerInvariant() + "?tab=" + viewing.TabIndex);
        }

        public override void OnBackPressed()
        {
            if (webview != null && webview.CanGoBack())
            {
                webview.GoBack();
                return;
            }
            base.OnBackPressed();
        }
    }
}
