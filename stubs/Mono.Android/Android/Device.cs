// Stand-in for Android.Hardware.Camera, Android.Net's ConnectivityManager, Android.Webkit's WebViewClient,
// Android.Content's ISharedPreferences and Android.Content.PM's PackageInfo of Android's Mono.Android: no
// device behind them; a camera stand-in opens and takes no frames, the network reads as connected.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Hardware
{
    public partial class Camera : Java.Lang.Object
    {
        /// <summary>
        /// The first argument is ignored by this stub.
        /// </summary>
        protected Camera(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        Camera() { }
        /// <summary>
        /// Open returns a new object for any camera id without touching a device, unlike Android,
        /// which connects to the camera and throws when it cannot.
        /// </summary>
        public static Camera Open() => new Camera();
        public static Camera Open(int cameraId) => new Camera();

        public interface IAutoFocusCallback : IJavaObject { void OnAutoFocus(bool success, Camera camera); }
        public interface IPictureCallback : IJavaObject { void OnPictureTaken(byte[] data, Camera camera); }
        public interface IPreviewCallback : IJavaObject { void OnPreviewFrame(byte[] data, Camera camera); }

        public partial class Parameters : Java.Lang.Object
        {
        }
    }
}

namespace Android.Media
{
    public partial class ExifInterface : Java.Lang.Object
    {
        /// <summary>
        /// The file is never read in this stub, unlike Android, which parses the image's Exif data
        /// when constructed.
        /// </summary>
        public ExifInterface(string filename) { }
    }
}

namespace Android.Net
{
    public partial class Network : Java.Lang.Object
    {
        public Network() { }
        protected Network(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class NetworkRequest : Java.Lang.Object
    {
    }

    public partial class ConnectivityManager : Java.Lang.Object
    {
        public ConnectivityManager() { }
        protected ConnectivityManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial class NetworkCallback : Java.Lang.Object
        {
            public NetworkCallback() { }
            protected NetworkCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace Android.Webkit
{
    public partial class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request?.Url?.ToString());
        public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, IWebResourceRequest request) => ShouldInterceptRequest(view, request?.Url?.ToString());
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, string url) => null;
        public virtual void OnReceivedHttpAuthRequest(WebView view, HttpAuthHandler handler, string host, string realm) => handler?.Cancel();
    }

    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
    }

    public partial class WebResourceResponse : Java.Lang.Object
    {
        public WebResourceResponse(string mimeType, string encoding, System.IO.Stream data) { MimeType = mimeType; Encoding = encoding; Data = data; }
        public string MimeType { get; }
        public string Encoding { get; }
        public System.IO.Stream Data { get; }
    }

    public partial class HttpAuthHandler : Java.Lang.Object
    {
        public virtual void Cancel() { }
    }

    public partial class WebView : Android.Views.ViewGroup
    {
        public WebView(Android.Content.Context context) : base(context) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public static string DataDirectorySuffix { get; private set; }
        readonly System.Collections.Generic.List<string> history = new System.Collections.Generic.List<string>();
        public virtual WebSettings Settings { get; } = new WebSettings();
        public virtual bool CanGoBack() => history.Count > 1;
        /// <summary>
        /// The script is not run: the callback gets null at once, unlike Android, which runs the
        /// script and later passes its result.
        /// </summary>
        public virtual void EvaluateJavascript(string script, IValueCallback resultCallback) => resultCallback?.OnReceiveValue(null);
        public static void SetDataDirectorySuffix(string suffix) => DataDirectorySuffix = suffix;
        public virtual string Url { get; private set; }
        // Loading a page (none for a null address, as Android): the client is asked first, as Android asks it, then
        // the page starts and finishes.
        public virtual void LoadUrl(string url)
        {
            if (url == null) return;
            if (WebViewClient != null && WebViewClient.ShouldOverrideUrlLoading(this, url)) return;
            Url = url;
            history.Add(url);
            WebViewClient?.OnPageStarted(this, url, null);
            WebViewClient?.OnPageFinished(this, url);
        }
        /// <summary>
        /// The headers are dropped in this stub, unlike Android, which sends them with the request.
        /// </summary>
        public virtual void LoadUrl(string url, System.Collections.Generic.IDictionary<string, string> additionalHttpHeaders) => LoadUrl(url);
        public virtual void SetWebViewClient(WebViewClient client) => WebViewClient = client;
        public WebViewClient WebViewClient { get; private set; }
    }
}

namespace Android.Webkit
{
    public interface IValueCallback : IJavaObject { void OnReceiveValue(Java.Lang.Object value); }

    public partial class WebSettings : Java.Lang.Object
    {
        public virtual bool JavaScriptEnabled { get; set; }
        public virtual bool AllowFileAccess { get; set; }
        public virtual bool BuiltInZoomControls { get; set; }
        public virtual bool DisplayZoomControls { get; set; } = true;
        public virtual bool LoadWithOverviewMode { get; set; }
        public virtual bool UseWideViewPort { get; set; }
        public virtual int TextZoom { get; set; } = 100;
        public bool SupportMultipleWindows { get; private set; }
        public virtual void SetSupportMultipleWindows(bool support) => SupportMultipleWindows = support;
    }

    // Cookies by host, kept for this run.
    public partial class CookieManager : Java.Lang.Object
    {
        readonly System.Collections.Generic.Dictionary<string, string> cookies = new System.Collections.Generic.Dictionary<string, string>();
        public static CookieManager Instance { get; } = new CookieManager();
        public bool AcceptCookie { get; private set; } = true;
        public virtual void SetAcceptCookie(bool accept) => AcceptCookie = accept;
        public virtual void RemoveAllCookie() { lock (cookies) cookies.Clear(); }
        public virtual void RemoveSessionCookie() => RemoveAllCookie();
    }

    public partial class MimeTypeMap : Java.Lang.Object
    {
        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();
        static readonly System.Collections.Generic.Dictionary<string, string> types = new System.Collections.Generic.Dictionary<string, string>
        {
            ["html"] = "text/html", ["htm"] = "text/html", ["txt"] = "text/plain", ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg",
            ["gif"] = "image/gif", ["png"] = "image/png", ["pdf"] = "application/pdf", ["json"] = "application/json", ["xml"] = "text/xml",
        };
        public static string GetFileExtensionFromUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) return "";
            var path = url.Split('?', '#')[0];
            var name = path.Substring(path.LastIndexOf('/') + 1);
            var dot = name.LastIndexOf('.');
            return dot < 0 ? "" : name.Substring(dot + 1);
        }
        /// <summary>
        /// Only the ten extensions in the table are known and any other gives null, where Android's
        /// table covers many more types.
        /// </summary>
        public virtual string GetMimeTypeFromExtension(string extension) => extension != null && types.TryGetValue(extension.ToLowerInvariant(), out var t) ? t : null;
    }
}

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
    }
}

namespace Android.Content.PM
{
    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        /// <summary>
        /// These are fixed defaults in this stub, unlike Android, which fills them from the
        /// installed package.
        /// </summary>
        public string VersionName { get; set; } = "1.0";
        public int VersionCode { get; set; } = 1;
    }
}
