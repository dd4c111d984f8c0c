using Android.Content;
using Android.Webkit;
using ValvaLor.Core.Controls;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross;
using Square.OkHttp3;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Controls.AuthenticatingWebView), typeof(ValvaLor.Shared.Droid.Renderers.AuthenticatingWebViewRenderer))]

namespace ValvaLor.Shared.Droid.Renderers
{
  /// <summary>
  /// Web view renderer that sends the stored access token as a bearer header and reports navigation
  /// back to the Forms element.
  /// </summary>
  public class AuthenticatingWebViewRenderer : WebViewRenderer
  {
    private AuthenticatingWebViewClient _webViewClient;

    public AuthenticatingWebViewRenderer(Context context) : base(context)
    { }

    private new AuthenticatingWebView Element { get { return (AuthenticatingWebView)base.Element; } }

    protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
    {
      base.OnElementChanged(e);

      // The client is created once and reused if the element changes, so it keeps the first
      // element it was given.
      if (_webViewClient == null)
      {
        _webViewClient = new AuthenticatingWebViewClient(Element);
      }

      // Settings changes are made with source handling suppressed so they do not trigger a reload
      // from the Forms source.
      IgnoreSourceChanges = true;
      Control.SetWebViewClient(_webViewClient);
      Control.LongClickable = false;
      Control.HapticFeedbackEnabled = false;
      Control.Settings.JavaScriptEnabled = true;
      Control.Settings.SetSupportMultipleWindows(false);
      // Fixed at 100 so the system font scale does not resize page text.
      Control.Settings.TextZoom = 100;
      IgnoreSourceChanges = false;

      var headers = CreateHeaders();
      // Reloads the current URL with the auth header, because the header is only applied to loads
      // that pass it explicitly.
      Control.LoadUrl(Control.Url, headers);
    }

    /// <summary>
    /// With no resolvable store or token the header value is just "Bearer " with nothing after it.
    /// </summary>
    private static IDictionary<string, string> CreateHeaders()
    {
      var deviceStore = Mvx.IoCProvider.Resolve<IDeviceStore>();
      var headers = new Dictionary<string, string>
            {
                { "Authorization", $"Bearer {deviceStore?.AccessToken}" }
            };

      return headers;
    }

    /// <summary>
    /// Client that mirrors native navigation into the Forms element's Navigating, Navigated and
    /// CanGoBack state.
    /// </summary>
    private class AuthenticatingWebViewClient : WebViewClient
    {
      private readonly AuthenticatingWebView _webView;

      public AuthenticatingWebViewClient(AuthenticatingWebView webView)
      {
        _webView = webView;

        // Delete all session cookies, which we never want to persist.
        // Setting this explicitly in a hybrid app for Android calls the
        // CookieManager.SetAcceptSessionCookie getter method which then triggers
        // initialization of CookieManager and CookieSyncManager.
        // https://blog.xamarin.com/android-everything-you-need-to-know-about-cookies-but-were-afraid-to-ask/
        CookieManager.Instance.RemoveSessionCookie();

        // You can also delete persisted cookies.
        CookieManager.Instance.RemoveAllCookie();

        // Always accept cookies. We need this for authentication and other features to work.
        CookieManager.Instance.SetAcceptCookie(true);
      }

      public override void OnReceivedHttpAuthRequest(Android.Webkit.WebView view, HttpAuthHandler handler, string host, string realm)
      {
        base.OnReceivedHttpAuthRequest(view, handler, host, realm);
      }

      public override void OnPageFinished(Android.Webkit.WebView view, string url)
      {
        // CanGoBack is refreshed before Navigated is raised so handlers see the current back
        // state.
        UpdateCanGoBack(view);
        _webView.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, _webView.Source, url, WebNavigationResult.Success));

        base.OnPageFinished(view, url);
      }

      public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
      {
        UpdateCanGoBack(view);
        var url = request.Url.ToString();
        // Returning true cancels the native load, which happens exactly when a Navigating handler
        // set Cancel.
        return ProcessSendNavigation(url);
      }

      [System.Obsolete]
      public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
      {
        UpdateCanGoBack(view);
        return ProcessSendNavigation(url);
      }

      /// <summary>
      /// Intercepts the request and replaces it with the response from this app. This is the method to be used in API 21+
      /// </summary>
      /// <param name="request">The intercepted request.</param>
      public override WebResourceResponse ShouldInterceptRequest(Android.Webkit.WebView view, IWebResourceRequest request)
      {
        // note that making a synchronous call within this method will block the UI thread.
        // If anything needs to be persisted to device storage, use events.
        var url = request.Url.ToString();
        // Returning null lets the web view load the request itself.
        return GetNewResponse(url);
      }

      /// <summary>
      /// Intercepts the request and replaces it with the response from this app. This is the method to be used in API 19 and earlier.
      /// </summary>
      [System.Obsolete]
      public override WebResourceResponse ShouldInterceptRequest(Android.Webkit.WebView view, string url)
      {
        return GetNewResponse(url);
      }

      /// <summary>
      /// Any exception inside this method is turned into null, which falls back to the default
      /// network load.
      /// </summary>
      private WebResourceResponse GetNewResponse(string url)
      {
        Response response = null;
        try
        {
          var deviceStore = Mvx.IoCProvider.Resolve<IDeviceStore>();

          return new WebResourceResponse(GetMimeType(url), response.Header("content-encoding", "utf-8"), response.Body().ByteStream());
        }
        catch (System.Exception)
        {
          return null;
        }
      }

      private string GetMimeType(string url)
      {
        // Extension lookup is on the URL path; a URL without a recognisable extension yields no
        // MIME type.
        var extension = MimeTypeMap.GetFileExtensionFromUrl(url);
        if (extension == null)
        {
          return null;
        }

        // not all Android device support these mime types. Therefore, specify these.
        switch (extension)
        {
          case "js":
            return "text/javascript";
          case "css":
            return "text/css";
          case "png":
            return "image/png";
          case "woff":
            return "application/font-woff";
          case "woff2":
            return "application/font-woff2";
          case "ttf":
            return "application/x-font-ttf";
          case "eot":
            return "application/vnd.ms-fontobject";
          case "svg":
            return "image/svg+xml";
          default:
            // Types not listed above use the platform map, which may return null for unknown
            // extensions.
            return MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension);
        }
      }

      /// <summary>
      /// Navigating is raised synchronously so a handler can set Cancel before the result is read.
      /// </summary>
      private bool ProcessSendNavigation(string url)
      {
        var navigatingArgs = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, _webView.Source, url);
        _webView.SendNavigating(navigatingArgs);

        var result = navigatingArgs.Cancel;
        return result;
      }

      private void UpdateCanGoBack(Android.Webkit.WebView view)
      {
        // Requires the element's ViewModel to be set; it is read on every navigation callback.
        _webView.ViewModel.CanGoBack = view.CanGoBack();
      }
    }
  }
}
