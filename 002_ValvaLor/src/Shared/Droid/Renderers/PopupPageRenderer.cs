using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace ValvaLor.Shared.Droid.Renderers
{
    /// <summary>
    /// Renderer of a popup page that PlatformService lays over the activity's decor view; the page is
    /// shown above the app's pages for as long as its view stays there.
    /// </summary>
    public class PopupPageRenderer : PageRenderer
    {
        public PopupPageRenderer(Context context) : base(context) { }
    }
}
