// Platform stand-in: android.webkit — WebView loads pages (http(s) from the network, assets and intercepted requests
// through its client, whose callbacks it calls), keeps its settings, clients and JavaScript interfaces; CookieManager keeps cookies per host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class JavascriptInterfaceAttribute : Attribute
    {
    }

    public partial interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public partial class WebSettings : Java.Lang.Object
    {
        internal WebSettings()
        {
        }

        public bool JavaScriptEnabled { get; set; }

        public bool DomStorageEnabled { get; set; }

        public bool DatabaseEnabled { get; set; }

        public bool AllowContentAccess { get; set; } = true;

        public bool AllowFileAccess { get; set; }

        public bool BlockNetworkImage { get; set; }

        public bool BlockNetworkLoads { get; set; }

        public bool LoadsImagesAutomatically { get; set; } = true;

        public bool LoadWithOverviewMode { get; set; }

        public bool UseWideViewPort { get; set; }
    }

    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public partial class WebView : ViewGroup
    {
        readonly Dictionary<string, Java.Lang.Object> javascriptInterfaces = new Dictionary<string, Java.Lang.Object>();
        readonly List<string> history = new List<string>();

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public WebViewClient WebViewClient { get; private set; } = new WebViewClient();

        public WebChromeClient WebChromeClient { get; private set; }

        public string Url { get; private set; }

        public string Title { get; private set; }

        public int Progress { get; private set; } = 100;

        internal string Data { get; private set; }

        internal string MimeType { get; private set; }

        internal IDictionary<string, string> AdditionalHttpHeaders { get; private set; }

        internal IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => javascriptInterfaces;

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client ?? new WebViewClient();

        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        /// <summary>
        /// An interface added here can be called at once through CallJavascriptInterface; Android
        /// makes it available to page script only after the next page load.
        /// </summary>
        public void AddJavascriptInterface(Java.Lang.Object @object, string name) => javascriptInterfaces[name] = @object;

        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            Evaluate(script, resultCallback);
        }

        public void LoadUrl(string url) => LoadUrl(url, null);

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
            {
                EvaluateJavascript(url.Substring(11), null);
                return;
            }
            AdditionalHttpHeaders = additionalHttpHeaders;
            Navigate(url, null, null);
        }

        /// <summary>
        /// The encoding and historyUrl arguments are ignored: the history entry is baseUrl, or
        /// about:blank when it is null, whereas Android uses historyUrl for it.
        /// </summary>
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Navigate(baseUrl ?? "about:blank", data, mimeType ?? "text/html");
        }

        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            if (CanGoBack())
            {
                history.RemoveAt(history.Count - 1);
                Navigate(history[history.Count - 1], null, null, false);
            }
        }

        void Navigate(string url, string data, string mimeType, bool record = true)
        {
            if (record)
            {
                history.Add(url);
            }
            Url = url;
            Title = null;
            Data = data;
            MimeType = mimeType;
            Progress = 0;
            var client = WebViewClient;
            var headers = AdditionalHttpHeaders;
            Device.Post(() =>
            {
                client.OnPageStarted(this, url, null);
                if (data != null)
                {
                    Loaded(client, url, new Page { Text = data });
                    return;
                }
                Task.Run(() => Fetch(client, url, headers)).ContinueWith(t => Device.Post(() => Loaded(client, url, t.Result)));
            });
        }

        sealed class Page
        {
            public string Text;
            public string Type = "text/html";
            public string Redirect;
            public ClientError Error;
            public string Description;
        }

        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false }) { Timeout = TimeSpan.FromSeconds(20) };

        Page Fetch(WebViewClient client, string url, IDictionary<string, string> headers)
        {
            try
            {
                // Only the page URL itself passes through ShouldInterceptRequest; Android also
                // calls it for every resource the page requests, which this stub never fetches.
                var response = client.ShouldInterceptRequest(this, url);
                if (response == null && url.StartsWith(AssetRoot))
                {
                    response = new WebResourceResponse(null, null, Application.Context.Assets.Open(Uri.UnescapeDataString(url.Substring(AssetRoot.Length).Split('#', '?')[0])));
                }
                if (response != null)
                {
                    using (var reader = new StreamReader(response.Data))
                    {
                        // The response's Encoding is ignored and the stream is read with
                        // StreamReader's default UTF-8 detection.
                        return new Page { Text = reader.ReadToEnd(), Type = response.MimeType ?? "text/html" };
                    }
                }
                // Schemes other than http and https, such as about: or data:, fail here with
                // UnsupportedScheme unless intercepted, where Android would load them.
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                {
                    return new Page { Error = ClientError.UnsupportedScheme, Description = "net::ERR_UNKNOWN_URL_SCHEME" };
                }
                if (!Device.Online)
                {
                    return new Page { Error = ClientError.HostLookup, Description = "net::ERR_INTERNET_DISCONNECTED" };
                }
                // Settings.BlockNetworkLoads is not consulted, so the request is sent even when it
                // is set, unlike Android.
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                foreach (var header in headers ?? new Dictionary<string, string>())
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                var cookie = CookieManager.Instance.GetCookie(url);
                if (cookie != null)
                {
                    request.Headers.Add("Cookie", cookie);
                }
                using (var answer = http.Send(request))
                {
                    foreach (var set in answer.Headers.TryGetValues("Set-Cookie", out var values) ? values : Enumerable.Empty<string>())
                    {
                        CookieManager.Instance.SetCookie(url, set);
                    }
                    if ((int)answer.StatusCode / 100 == 3 && answer.Headers.Location != null)
                    {
                        return new Page { Redirect = new Uri(new Uri(url), answer.Headers.Location).ToString() };
                    }
                    return new Page { Text = answer.Content.ReadAsStringAsync().Result, Type = answer.Content.Headers.ContentType?.MediaType ?? "text/html" };
                }
            }
            catch (Exception e) when (e is IOException || e is HttpRequestException || e is TaskCanceledException || e is Java.IO.FileNotFoundException)
            {
                // A failed name lookup surfaces as HttpRequestException and so is reported as
                // Connect, where Android reports HostLookup.
                return new Page { Error = e is Java.IO.FileNotFoundException ? ClientError.FileNotFound : e is TaskCanceledException ? ClientError.Timeout : ClientError.Connect, Description = e.Message };
            }
        }

        const string AssetRoot = "file:///android_asset/";

        void Loaded(WebViewClient client, string url, Page page)
        {
            if (Url != url || client != WebViewClient)
            {
                return;
            }
            if (page.Redirect != null)
            {
                if (!client.ShouldOverrideUrlLoading(this, page.Redirect))
                {
                    history[history.Count - 1] = page.Redirect;
                    Navigate(page.Redirect, null, null, false);
                }
                return;
            }
            if (page.Description != null)
            {
                client.OnReceivedError(this, page.Error, page.Description, url);
            }
            else
            {
                Data = page.Text;
                MimeType = page.Type;
                var title = Regex.Match(page.Text, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Title = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value.Trim()) : null;
            }
            // Progress jumps from 0 to 100 and OnProgressChanged is called once, with 100; Android
            // also reports values in between.
            Progress = 100;
            WebChromeClient?.OnProgressChanged(this, 100);
            client.OnPageFinished(this, url);
        }

        internal IEnumerable<(string text, string href)> Links => Data == null ? Enumerable.Empty<(string, string)>()
            : Regex.Matches(Data, "<a\\s[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline)
                .Select(m => (WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "").Trim()), WebUtility.HtmlDecode(m.Groups[1].Value)));

        internal void FollowLink(string href)
        {
            var target = Uri.TryCreate(Url, UriKind.Absolute, out var current) && Uri.TryCreate(current, href, out var resolved) ? resolved.ToString() : href;
            if (!WebViewClient.ShouldOverrideUrlLoading(this, target))
            {
                AdditionalHttpHeaders = null;
                Navigate(target, null, null);
            }
        }

        internal void CallJavascriptInterface(string name, string method, string argument)
        {
            var target = Settings.JavaScriptEnabled && javascriptInterfaces.TryGetValue(name, out var found) ? found : throw new InvalidOperationException(name + " is not defined");
            var call = target.GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttribute<JavascriptInterfaceAttribute>() != null
                && (m.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name ?? m.Name) == method)
                ?? throw new InvalidOperationException(name + "." + method + " is not a function");
            var arguments = call.GetParameters().Length == 0 ? new object[0] : new object[] { argument };
            Task.Run(() => call.Invoke(target, arguments)).GetAwaiter().GetResult();
        }
    }

    public enum ClientError
    {
        Unknown = -1,
        HostLookup = -2,
        Connect = -6,
        Timeout = -8,
        UnsupportedScheme = -10,
        FileNotFound = -14,
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public partial class WebViewClient : Java.Lang.Object
    {
        public WebViewClient()
        {
        }

        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Obsolete]
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        [Obsolete]
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, string url) => null;

        [Obsolete]
        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
        {
        }
    }

    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public partial class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient()
        {
        }

        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnProgressChanged(WebView view, int newProgress)
        {
        }

        public virtual bool OnJsConfirm(WebView view, string url, string message, JsResult result) => false;
    }

    [Register("android/webkit/JsResult", DoNotGenerateAcw = true)]
    public partial class JsResult : Java.Lang.Object
    {
        readonly Action<bool> answer;

        internal JsResult(Action<bool> answer)
        {
            this.answer = answer;
        }

        public void Confirm() => answer(true);

        public void Cancel() => answer(false);
    }

    [Register("android/webkit/WebResourceResponse", DoNotGenerateAcw = true)]
    public partial class WebResourceResponse : Java.Lang.Object
    {
        public WebResourceResponse(string mimeType, string encoding, Stream data)
        {
            MimeType = mimeType;
            Encoding = encoding;
            Data = data;
        }

        public string MimeType { get; set; }

        public string Encoding { get; set; }

        public Stream Data { get; set; }
    }

    [Register("android/webkit/CookieManager", DoNotGenerateAcw = true)]
    public partial class CookieManager : Java.Lang.Object
    {
        static CookieManager instance;
        readonly Dictionary<string, Dictionary<string, string>> cookies = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        bool accept = true;

        CookieManager()
        {
        }

        public static CookieManager Instance => instance ??= new CookieManager();

        public void SetAcceptCookie(bool accept) => this.accept = accept;

        static string HostOf(string url) => Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.Host : url;

        public void SetCookie(string url, string value)
        {
            if (!accept || string.IsNullOrEmpty(value))
            {
                return;
            }
            // Only the leading name=value pair is kept: Domain, Path, Expires and other attributes
            // are ignored and cookies are filed by exact host, so unlike Android a cookie never
            // expires and is not sent to other hosts of its domain.
            var pair = value.Split(';')[0];
            var equals = pair.IndexOf('=');
            var name = equals < 0 ? pair.Trim() : pair.Substring(0, equals).Trim();
            lock (cookies)
            {
                if (!cookies.TryGetValue(HostOf(url), out var jar))
                {
                    cookies[HostOf(url)] = jar = new Dictionary<string, string>();
                }
                jar[name] = equals < 0 ? "" : pair.Substring(equals + 1).Trim();
            }
        }

        public string GetCookie(string url)
        {
            lock (cookies)
            {
                return cookies.TryGetValue(HostOf(url), out var jar) && jar.Count > 0 ? string.Join("; ", jar.Select(c => c.Key + "=" + c.Value)) : null;
            }
        }
    }
}

namespace Android.Runtime
{
    public static partial class Device
    {
        public static void Javascript(string name, string method, string argument)
        {
            var web = Visible(Dialogs.LastOrDefault()?.View ?? CurrentActivity?.ContentView).OfType<Android.Webkit.WebView>().FirstOrDefault(w => w.JavascriptInterfaces.ContainsKey(name))
                ?? throw new InvalidOperationException("no page with " + name);
            web.CallJavascriptInterface(name, method, argument);
        }

        public static void Link(string text)
        {
            var page = Visible(Dialogs.LastOrDefault()?.View ?? CurrentActivity?.ContentView).OfType<Android.Webkit.WebView>()
                .SelectMany(w => w.Links.Where(l => string.Equals(l.text, text, StringComparison.OrdinalIgnoreCase)).Select(l => (w, l.href))).FirstOrDefault();
            if (page.w == null)
            {
                throw new InvalidOperationException("no link " + text);
            }
            page.w.FollowLink(page.href);
        }

        public static string Page(Android.Webkit.WebView web)
        {
            return web.Url == null ? "" : " <" + web.Url + ">" + (string.IsNullOrEmpty(web.Title) ? "" : " \"" + web.Title + "\"") + string.Concat(web.Links.Select(l => " [" + l.text + "]"));
        }

        static IEnumerable<View> Visible(View view)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return view;
            var group = view as ViewGroup;
            for (var i = 0; i < (group?.ChildCount ?? 0); i++)
            {
                foreach (var child in Visible(group.GetChildAt(i)))
                {
                    yield return child;
                }
            }
        }
    }
}
