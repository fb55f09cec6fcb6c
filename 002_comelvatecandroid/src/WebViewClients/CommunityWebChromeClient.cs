/*
 * Chrome client that turns JavaScript confirm() calls into a native Yes/No alert dialog, styled
 * with the app's alert theme, and reports the user's choice back to the page.
 */
using Android.Content;
using Android.Webkit;
using System;

namespace com.elvatec.android.WebViewClients
{
    public class CommunityWebChromeClient : WebChromeClient
    {
        readonly Context context;

        public CommunityWebChromeClient(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Yes confirms and No cancels. The dialog cannot be dismissed any other way, so the
        /// pending JsResult is always resolved by one of the two buttons.
        /// </summary>
        public override bool OnJsConfirm(WebView view, string url, string message, JsResult result)
        {
            try
            {
                new Android.App.AlertDialog.Builder(context, Resource.Style.AppTheme_AlertDialog)
                .SetMessage(message)
                .SetPositiveButton("Yes", delegate (object se, DialogClickEventArgs ea) { result.Confirm(); })
                .SetNegativeButton("No", delegate (object se, DialogClickEventArgs ea) { result.Cancel(); })
                .SetCancelable(false)
                .Create()
                .Show();
            }
            catch (Exception ex)
            {
                result.Cancel();
                // workaround Android issues:
                // http://stackoverflow.com/questions/9978247/android-webview-jscallback-crashing-the-application
                // http://stackoverflow.com/questions/4316251/android-webview-how-to-launch-new-window
            }
            // Returning true tells the WebView the dialog is handled here; if showing it failed,
            // the confirm() was cancelled above.
            return true;
        }
    }
}
