using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    /// <summary>
    /// The title bar slot of a page that shows a skeleton while its data loads; it stays empty
    /// until the page puts content in it.
    /// </summary>
    public class SkeletonTitleView : ContentView
    {
    }
}
