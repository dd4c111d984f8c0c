/*
 * Xamarin.Forms page whose layout comes from XAML compiled at build time, typed by MvvmCross to
 * its view model.
 */
using ValvaLor.Core.Controls.Settings;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigureSecurityAlertsPage : MvxContentPage<ConfigureSecurityAlertsViewModel>
    {
        public ConfigureSecurityAlertsPage()
        {
            // Builds the XAML-declared controls; code touching them must run after this call.
            InitializeComponent();
        }
    }
}
