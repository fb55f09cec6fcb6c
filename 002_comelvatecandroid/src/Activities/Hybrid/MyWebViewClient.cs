/*
 * Decides where each link opens. http(s) links on the hybrid site load in place unless they point
 * to a PDF. Inside a stand-alone web activity, every http(s) link loads in place. Other web links
 * open a stand-alone web activity with the URL as "redirectTo". File URLs load in place, and any
 * other scheme goes to the system through ActionView.
 */
using Android.App;
using Android.Content;
using Android.Webkit;
using com.elvatec.android.WebViewClients;

namespace com.elvatec.android.Activities.Hybrid
{
    public class MyWebViewClient : AssetIncludeWebViewClient
    {
        readonly Activity activity;

        public MyWebViewClient(Activity activity) : base(activity)
        {
            this.activity = activity;
        }

        /// <summary>
        /// Tab currently shown, kept up to date by HybridActivityNoSwipe.
        /// </summary>
        public int TabIndex { get; set; }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            if (uri.Scheme == "http" || uri.Scheme == "https")
            {
                if (activity is StandAloneWebviewActivity || url.StartsWith(Utils.HYBRID_WEB) && !url.ToLower().Contains(".pdf"))
                {
                    return false;
                }
                activity.StartActivity(new Intent(activity, typeof(StandAloneWebviewActivity)).PutExtra("redirectTo", url));
                return true;
            }
            if (uri.Scheme == "file")
            {
                return false;
            }
            activity.StartActivity(new Intent(Intent.ActionView, uri));
            return true;
        }
    }
}
