/*
 * Sets up the Android WebView behind AttachmentWebView with local file access and pinch zoom
 * without on-screen zoom buttons. Pages load zoomed out to fit a wide viewport.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Controls.AttachmentWebView), typeof(ValvaLor.Cobalt.Droid.Renderers.AttachmentWebViewRenderer))]

namespace ValvaLor.Cobalt.Droid.Renderers
{
    public class AttachmentWebViewRenderer : WebViewRenderer
    {
        public AttachmentWebViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            // Settings are applied on each element change that leaves a native control in place.
            if (Control != null)
            {
                Control.Settings.AllowFileAccess = true;
                Control.Settings.BuiltInZoomControls = true;
                Control.Settings.DisplayZoomControls = false;
                Control.Settings.LoadWithOverviewMode = true;
                Control.Settings.UseWideViewPort = true;
            }
        }
    }
}
