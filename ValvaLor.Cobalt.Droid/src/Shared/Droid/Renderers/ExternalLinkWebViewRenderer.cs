using System;
using Android.Content;
using Android.Webkit;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Controls.ExternalLinkWebView), typeof(ValvaLor.Shared.Droid.Renderers.ExternalLinkWebViewRenderer))]

namespace ValvaLor.Shared.Droid.Renderers
{
    public class ExternalLinkWebViewRenderer : WebViewRenderer
    {
        public ExternalLinkWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            //check to see if we have an element to mess with
            if (e.NewElement != null)
            {
                //set our client so we can set events
                ExternalLinkClient client = new ExternalLinkClient();
                client.HasLoaded += Navigation_HasLoaded;
                client.Navigating += Navigating;

                // With multiple windows turned off, links that ask for a new window load in this
                // same view, through the same client.
                Control?.Settings.SetSupportMultipleWindows(false);
                Control?.SetWebViewClient(client);
            }
            else
            {
                // Only unsubscribes when the installed client is still present on the control.
                if (Control?.WebViewClient != null)
                {
                    ExternalLinkClient client = Control?.WebViewClient as ExternalLinkClient;
                    client.HasLoaded -= Navigation_HasLoaded;
                    client.Navigating -= Navigating;
                }
            }
        }

        private void Navigating(string url)
        {
            if (Element == null) return;

            var element = Element as ExternalLinkWebView;
            element.NavigatingUrl(url);
        }

        private void Navigation_HasLoaded(string url)
        {
            if (Element == null)
                return;
            var element = Element as ExternalLinkWebView;
            element.FinishedLoading(url);
        }
    }

    public class ExternalLinkClient : WebViewClient
    {
        public Action<string> HasLoaded;
        public Action<string> Navigating;

        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
        {
            var url = request.Url.ToString();
            Navigating.Invoke(url);

            if (request.Url.ToString().StartsWith("file://"))
            {
                // Returning false lets the web view load the local page itself.
                return false;
            }

            // we will override only the external links, so local ones will resolve.
            Mvx.IoCProvider
                .Resolve<IPlatformService>()
                .OpenUri(request.Url.ToString());
            // Returning true cancels the load in the web view once the URL has been passed to the
            // platform service.
            return true;
        }

        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);

            // Runs after the base handling, once for each page that finishes.
            HasLoaded.Invoke(url);
        }
    }
}
