using Android.Content;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace ValvaLor.Shared.Droid.Renderers
{
    /// <summary>
    /// Base of the app's tab bar renderers: the AppCompat tabbed page renderer, whose children are the
    /// tab layout and the pager the subclasses rearrange.
    /// </summary>
    public class CustomTabbedPageRenderer : TabbedPageRenderer
    {
        public CustomTabbedPageRenderer(Context context) : base(context) { }
    }
}
