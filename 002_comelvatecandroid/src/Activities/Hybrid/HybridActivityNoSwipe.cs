/*
 * Hosts a WebView for sections served from the hybrid web site. What it loads comes from
 * MasterClass.Current_IsViewingV2 or from an explicit "redirectTo" URL extra. A section with an
 * entry in NativeSections is forwarded to that activity unless a redirect URL is given. While
 * resumed it listens on the hub for three messages: tab changes reload the page for the new tab,
 * native app requests are queued for streaming download, and download notices are passed to page
 * JavaScript. The page talks back through a JavaScript interface whose postMessage publishes a
 * NativeAppRequest on the hub.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.elvatec.android.Activities.Hybrid;
using com.elvatec.android.Activities.New_Home;
using com.elvatec.android.Activities.New_Home.ViewModels;
using com.elvatec.android.Dto;
using com.elvatec.android.Models;
using com.elvatec.android.Views;
using com.elvatec.android.WebViewClients;
using Java.Interop;
using Newtonsoft.Json;

namespace com.elvatec.android.Activities
{
    [Activity(Label = "Hybrid")]
    public class HybridActivityNoSwipe : BaseActivityV2
    {
        /// <summary>
        /// Also read by hybridGoTo in BaseActivityV2, which finishes instead of reopening the
        /// current native activity.
        /// </summary>
        public static readonly Dictionary<ViewingTypeOf, Type> NativeSections = new Dictionary<ViewingTypeOf, Type>
        {
            { ViewingTypeOf.PocketCalendar, typeof(PocketCalendarActivity) },
            { ViewingTypeOf.Edibles, typeof(EdiblesActivity) },
            { ViewingTypeOf.HomeFeed, typeof(NewHome.NotifyActivity) },
            { ViewingTypeOf.Settings, typeof(Settings.HomePageDisplayActivity) },
        };

        /// <summary>
        /// Sections in this list get the scrolling tab bar; other sections with an app shelf get a
        /// WebviewTabbar.
        /// </summary>
        static readonly ViewingTypeOf[] TabSections = { ViewingTypeOf.Prospects, ViewingTypeOf.WebTraining, ViewingTypeOf.Function, ViewingTypeOf.PocketCalendar, ViewingTypeOf.DigitalDeliveryV2, ViewingTypeOf.MyBusiness };

        protected WebView webview;

        public HybridActivityNoSwipe()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var viewing = MasterClass.Current_IsViewingV2;
            var redirectTo = Intent.GetStringExtra("redirectTo");
            // Native forwarding happens only when no redirect URL is given; Finish removes this
            // activity so Back skips it.
            if (redirectTo == null && NativeSections.TryGetValue(viewing.ViewingTypeOf, out var native))
            {
                StartActivity(new Intent(this, native));
                Finish();
                return;
            }
            SetContentView(Resource.Layout.Hyrbrid_PageNoSwipe);
            // Reverse lookup of the sections map by value. If no shelf name is found, the title
            // falls back to the section's enum name.
            var section = HomeActivityV5.sections.FirstOrDefault(a => a.Value == viewing.ViewingTypeOf).Key;
            var sectionName = MenuBodyFragment.LoadAppShelvesData()?.FindAppShelfWithAppId(section)?.items.First(a => a.Id == section).Name;
            // The title is left blank when a redirect URL is shown.
            _ActionBarSetup(redirectTo == null ? Utils.GetLocalizedText(this, sectionName ?? viewing.ViewingTypeOf.ToString()) : "", true);

            var tabbar = FindViewById<FrameLayout>(Resource.Id.hybrid_tabbar);
            // The section's enum name is parsed as an AppItemType; when it doesn't parse, appShelf
            // stays null and no WebviewTabbar is added.
            var appShelf = Enum.TryParse<AppItemType>(viewing.ViewingTypeOf.ToString(), out var app) ? MenuBodyFragment.ShelfData.FindAppShelfWithAppId(app) : null;
            if (TabSections.Contains(viewing.ViewingTypeOf))
            {
                tabbar.AddView(new HybridTabScrollView() { appShelf = appShelf });
            }
            else if (appShelf != null)
            {
                var shelfTabs = new WebviewTabbar(appShelf);
                shelfTabs.SetActiveTab(viewing.TabIndex);
                tabbar.AddView(shelfTabs);
            }
            // The hideToolbar extra hides both the action bar and the tab bar.
            if (Intent.GetBooleanExtra("hideToolbar", false))
            {
                ActionBar?.Hide();
                tabbar.Visibility = ViewStates.Gone;
            }

            webview = FindViewById<WebView>(Resource.Id.webView);
            // The page scripts and the postMessage bridge both need JavaScript turned on.
            webview.Settings.JavaScriptEnabled = true;
            webview.Settings.DomStorageEnabled = true;
            // The client starts with the current tab index; the TabChange handler updates it
            // later.
            webview.SetWebViewClient(new MyWebViewClient(this) { TabIndex = viewing.TabIndex });
            webview.SetWebChromeClient(viewing.ViewingTypeOf == ViewingTypeOf.Community ? new CommunityWebChromeClient(this) : new WebChromeClient());
            // Exposes this activity's exported postMessage method to page script.
            webview.AddJavascriptInterface(this, "qualenia");
            // Loads the redirect URL if given. Otherwise PageUrl is used, e.g. HYBRID_WEB +
            // "/prospects?tab=2" for the Prospects section on tab 2.
            webview.LoadUrl(redirectTo ?? PageUrl(viewing.TabIndex));
        }

        string PageUrl(int tabIndex)
        {
            return Utils.HYBRID_WEB + "/" + MasterClass.Current_IsViewingV2.ViewingTypeOf.ToString().ToLowerInvariant() + "?tab=" + tabIndex;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // webview is null when OnCreate forwarded to a native activity and returned early, so
            // no subscriptions are made then.
            if (webview == null)
            {
                return;
            }
            // WebView work from the hub handlers is posted to the UI thread.
            hub.Subscribe<TabChange>(this, a => RunOnUiThread(() =>
            {
                ((MyWebViewClient)webview.WebViewClient).TabIndex = a.TabIndex;
                webview.LoadUrl(PageUrl(a.TabIndex));
            }));
            hub.Subscribe<NativeAppRequest>(this, a => Services.StreamingDownloadService.Que(this, a));
            // Serialises the message to JSON and passes it to the page function bsmDownload.
            hub.Subscribe<NativeBsmDownload>(this, a => RunOnUiThread(() => webview.EvaluateJavascript("bsmDownload(" + JsonConvert.SerializeObject(a) + ")", null)));
        }

        protected override void OnPause()
        {
            // Removes the three subscriptions made in OnResume, so a paused activity stops
            // reacting.
            hub.Unsubscribe<TabChange>(this);
            hub.Unsubscribe<NativeAppRequest>(this);
            hub.Unsubscribe<NativeBsmDownload>(this);
            base.OnPause();
        }

        [JavascriptInterface]
        [Export("postMessage")]
        public void ReceiveMessageFromPage(string json)
        {
            // Called from page script on a WebView background thread; the JSON is deserialised and
            // published on the hub.
            hub.Publish(JsonConvert.DeserializeObject<NativeAppRequest>(json));
        }

        public override void OnBackPressed()
        {
            // Back steps through the web history first and leaves the activity only when there is
            // none.
            if (webview != null && webview.CanGoBack())
            {
                webview.GoBack();
                return;
            }
            base.OnBackPressed();
        }
    }
}
