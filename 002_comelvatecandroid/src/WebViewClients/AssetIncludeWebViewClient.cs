using System;
using System.IO;
using Android.Content;
using Android.Webkit;

namespace com.elvatec.android.WebViewClients
{
    public class AssetIncludeWebViewClient : WebViewClient
    {
        Context context;
        const string androidAsset = "file:///android_asset/";

        public AssetIncludeWebViewClient(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// A non-null stream is returned without MIME type or encoding. A null stream (not an asset
        /// URL, or the asset could not be opened) falls through to the base handling.
        /// </summary>
        [Obsolete]
        public override WebResourceResponse ShouldInterceptRequest(WebView view, string url)
        {
            var stream = inputStreamForResource(url);

            if (stream != null)
            {
                return new WebResourceResponse(null, null, stream);
            }

            return base.ShouldInterceptRequest(view, url);
        }

        Stream inputStreamForResource(string url)
        {

            if (url.StartsWith(androidAsset))
            {
                url = url.Replace(androidAsset, "");

                try
                {
                    int hashIndex = url.IndexOf("#");
                    if (hashIndex > -1)
                        url = url.Substring(0, hashIndex);

                    return context.Assets.Open(url);
                }
                catch
                {
                }
            }
            return null;
        }
    }
}
