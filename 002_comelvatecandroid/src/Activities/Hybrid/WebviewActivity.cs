/*
 * Two activities that show web content. In WebviewActivity, Back simply finishes the screen.
 * StandAloneWebviewActivity reads a target address from the redirectTo intent extra and loads it
 * on the main looper. An address that looks like a PDF goes through the Google Docs embedded
 * viewer. Any other address goes into a web view with storage, cookies and a script bridge set up.
 * Page script calls back through postMessage, and the JSON Type it sends picks an external link to
 * open or another installed app to launch.
 */
using System;
using System.Timers;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Net;
using Android.Content.PM;

using PubSub;

using Newtonsoft.Json;

using WebViewClient = Android.Webkit.WebViewClient;
using Uri = Android.Net.Uri;
using Android.Content;

using Android.Runtime;
using com.elvatec.android.Dto;
using Android.Webkit;
using com.elvatec.android.Models;
using Java.Interop;

namespace com.elvatec.android.Activities.Hybrid
{
	[Activity (Label = "Hybrid", LaunchMode = LaunchMode.SingleTask, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
	public class WebviewActivity : HybridActivityNoSwipe
	{
		public WebviewActivity () : base () { }
		public override void OnBackPressed()
		{
			this.Finish();
		}
	}
	[Activity (Label = "StandAloneWebviewActivity")]
	public class StandAloneWebviewActivity : Activity
	{
		/// <summary>
		/// Set once in OnCreate from the redirectTo extra; a missing extra leaves it null, so the
		/// posted load throws on ToLower and the error is only written to the console.
		/// </summary>
		private string _webUrl;

		Android.Widget.LinearLayout _layout;
		protected WebView webview;


		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView(Resource.Layout.activity_standalone_webview);
			_layout = FindViewById<LinearLayout>(Resource.Id.ll_layout);
			_webUrl = Intent.GetStringExtra("redirectTo");

			webview = FindViewById<WebView>(Resource.Id.webView);
			loadWebView();
		}


		private void loadWebView()
		{
			using (var h = new Handler (Looper.MainLooper)) {
				// Posting to the main looper runs the setup after OnCreate returns, on the thread
				// web view calls must use; any exception inside is caught and only printed.
				h.Post (() => {
					try
					{
						// Matches .pdf anywhere in the lower-cased address, query included; such
						// addresses get only script enabled, with none of the client, storage or
						// bridge setup below.
						if (_webUrl.ToLower().Contains(".pdf"))
						{

							// The whole address is URL-encoded so its own ? and & characters stay
							// inside the viewer's url parameter instead of splitting it.
							string url = "https://docs.google.com/gview?embedded=true&url=" + Java.Net.URLEncoder.Encode(_webUrl, "UTF-8");
							Android.Util.Log.Info("INFO=============", "Opening PDF: " + url);

							webview.Settings.JavaScriptEnabled = true;
							webview.LoadUrl(url);

							return;
						}

						var myWebViewClient = new MyWebViewClient (this);
						myWebViewClient.TabIndex = 0;

						webview.SetWebViewClient (myWebViewClient);

						webview.Settings.DatabaseEnabled = true;
						webview.Settings.DomStorageEnabled = true;
						webview.SetWebChromeClient(new WebChromeClient());
						// Exposes this activity to page script under the name qualenia, through
						// which ReceiveMessageFromPage is reachable as postMessage.
						webview.AddJavascriptInterface (this, "qualenia");

						webview.Settings.DatabaseEnabled = true;
						webview.Settings.DomStorageEnabled = true;
						webview.SetWebChromeClient (new WebChromeClient ());

						webview.Settings.AllowContentAccess = true;
						webview.Settings.AllowFileAccess = true;
						webview.Settings.BlockNetworkImage = false;
						webview.Settings.BlockNetworkLoads = false;
						webview.Settings.JavaScriptEnabled = true;
						webview.Settings.LoadsImagesAutomatically = true;
						webview.Settings.LoadWithOverviewMode = true;
						webview.Settings.UseWideViewPort = true;
						webview.VerticalScrollBarEnabled = true;

						webview.LoadUrl (_webUrl);
						Android.Webkit.CookieManager.Instance.SetAcceptCookie (true);
					}catch(Exception ex)
					{
						Console.WriteLine(ex.ToString());
					}
				});
			}
		}

		public override void OnBackPressed()
		{
			Finish();
		}


		/// <summary>
		/// Called by page script as postMessage on the injected object, on a WebView background
		/// thread rather than the UI thread. The JSON Type field picks the action, and any
		/// unrecognised type does nothing.
		/// </summary>
		[Android.Webkit.JavascriptInterface()]
		[Export("postMessage")]
		public void ReceiveMessageFromPage(String json)
		{
			if (json == null)
			{
				return;
			}

			NativeAppRequest nRequest = JsonConvert.DeserializeObject<NativeAppRequest>(json);

			Console.WriteLine(nRequest.Type);
			try
			{
				Console.WriteLine(json.ToString());
			}
			catch { }

			if (nRequest.Type == "open-signup")
			{
				Intent i = new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://signup.partner-app.example/"));
				this.StartActivity(i);
			}
			else if (nRequest.Type == "open-android")
			{
				Intent i = new Intent(Intent.ActionView,
						Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=com.example.partnerapp"));
				this.StartActivity(i);

			}
			else if (nRequest.Type == "popup-close")
			{
				try
				{
					// Launches another installed app by its package name; if that fails with a
					// Java null pointer error, this activity just finishes instead.
					Intent LaunchIntent = PackageManager.GetLaunchIntentForPackage("com.example.partnerapp");
					this.StartActivity(LaunchIntent);
				}
				catch (Java.Lang.NullPointerException ex)
				{
					this.Finish();
				}

			}
			
		}

	}
}
