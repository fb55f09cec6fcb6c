using Android.App;
using Android.Content;
using Android.Webkit;

namespace com.elvatec.android.Activities.Hybrid
{
    public class MyWebViewClient : WebViewClient
    {
        readonly Activity activity;

        public MyWebViewClient(Activity activity)
        {
            this.activity = activity;
        }

        public int TabIndex { get; set; }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            if (uri.Scheme == "http" || uri.Scheme == "https" || uri.Scheme == "file")
            {
                return false;
            }
            activity.StartActivity(new Intent(Intent.ActionView, uri));
            return true;
        }
    }
}
