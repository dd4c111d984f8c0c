// Stand-in for Rg.Plugins.Popup (the project keeps its own popup framework and only names these
// namespaces): a PopupPage is a page shown over the current one, and PopupNavigation shows it as
// a modal page of the app's navigation.
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static INavigation Navigation => Application.Current.MainPage.Navigation;

    }
}
