/*
 * Code-behind for an MvvmCross Xamarin.Forms page typed to ConfigureAccountAlertsViewModel, with
 * its XAML compiled at build time.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Settings;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigureAccountAlertsPage : MvxContentPage<ConfigureAccountAlertsViewModel>
    {
        public ConfigureAccountAlertsPage()
        {
            // Builds the controls declared in the page's XAML; their generated fields stay null
            // until this runs.
            InitializeComponent();
        }
    }
}
