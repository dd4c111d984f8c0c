using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// The app's root navigation page. The platform renderer gives each push and pop the
    /// transition the page asks for through IPageTransition.
    /// </summary>
    public class TransitionNavigationPage : NavigationPage
    {
    }
}
