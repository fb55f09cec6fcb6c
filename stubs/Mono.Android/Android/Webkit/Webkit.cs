// Platform stand-in: android.webkit — WebView keeps what it is told to load (its clients hear the page start and
// finish), its settings, clients and JavaScript interfaces; CookieManager keeps cookies per host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        readonly List<string> scripts = new List<string>();
        readonly List<string> history = new List<string>();

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public WebViewClient WebViewClient { get; private set; } = new WebViewClient();

        public WebChromeClient WebChromeClient { get; private set; }

        public string Url { get; private set; }

        public int Progress { get; private set; } = 100;

        internal string Data { get; private set; }

        internal string MimeType { get; private set; }

        internal IDictionary<string, string> AdditionalHttpHeaders { get; private set; }

        internal IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => javascriptInterfaces;

        internal IReadOnlyList<string> Scripts => scripts;

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client ?? new WebViewClient();

        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        public void AddJavascriptInterface(Java.Lang.Object @object, string name) => javascriptInterfaces[name] = @object;

        public void EvaluateJavascript(string script, IValueCallback resultCallback) => scripts.Add(script);

        public void LoadUrl(string url) => LoadUrl(url, null);

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
            {
                scripts.Add(url.Substring(11));
                return;
            }
            AdditionalHttpHeaders = additionalHttpHeaders;
            Data = null;
            MimeType = null;
            Navigate(url);
        }

        public void LoadData(string data, string mimeType, string encoding) => LoadDataWithBaseURL(null, data, mimeType, encoding, null);

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Data = data;
            MimeType = mimeType ?? "text/html";
            Navigate(baseUrl ?? "about:blank");
        }

        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            if (CanGoBack())
            {
                history.RemoveAt(history.Count - 1);
                Navigate(history[history.Count - 1], false);
            }
        }

        void Navigate(string url, bool record = true)
        {
            if (record)
            {
                history.Add(url);
            }
            Url = url;
            Progress = 0;
            var client = WebViewClient;
            var chrome = WebChromeClient;
            Device.Post(() =>
            {
                client.OnPageStarted(this, url, null);
                Progress = 100;
                chrome?.OnProgressChanged(this, 100);
                client.OnPageFinished(this, url);
            });
        }
    }

    public enum ClientError
    {
        Unknown = -1,
        HostLookup = -2,
        Connect = -6,
        Timeout = -8,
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

        public bool AcceptCookie() => accept;

        static string HostOf(string url) => Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.Host : url;

        public void SetCookie(string url, string value)
        {
            if (!accept || string.IsNullOrEmpty(value))
            {
                return;
            }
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
