using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace ValvaLor.Shared.Droid.Renderers
{
    /// <summary>
    /// Renderer of a popup page that PlatformService lays over the activity's decor view; the page is
    /// shown above the app's pages for as long as its view stays there; its appearing reaches the view model as
    /// a content page's does.
    /// </summary>
    public class PopupPageRenderer : ContentPageRenderer
    {
        public PopupPageRenderer(Context context) : base(context) { }
    }
}
