/*
 * Connects a WebView's JavaScript to the app's message hub. Process calls the page's processDate
 * with an id and a JSON-quoted date string. The page answers through processed, which publishes a
 * ProcessedDate message carrying both values.
 */
using Android.Webkit;
using Java.Interop;

namespace com.elvatec.android.Handlers
{
    public class MomentBridgeHandler : Java.Lang.Object
    {
        readonly WebView webView;

        public MomentBridgeHandler(WebView webView)
        {
            this.webView = webView;
        }

        public void Process(int messageId, string localDate)
        {
            // Serialising the string quotes and escapes it, so it arrives as a valid JavaScript
            // literal.
            var script = "processDate(" + messageId + ", " + Newtonsoft.Json.JsonConvert.SerializeObject(localDate) + ")";
            // Post runs the script on the view's UI thread.
            webView.Post(() => webView.EvaluateJavascript(script, null));
        }

        /// <summary>
        /// Exposed to page script under the name "processed".
        /// </summary>
        [JavascriptInterface]
        [Export("processed")]
        public void Processed(int id, string date)
        {
            Utils.hub.Publish(new ProcessedDate() { Id = id, Date = date });
        }

        public class ProcessedDate
        {
            public int Id { get; set; }
            public string Date { get; set; }
        }
    }
}
