/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time and whose MvvmCross
 * view model is AccountsSettingsViewModel.
 */
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountsSettingsPage : MvxContentPage<AccountsSettingsViewModel>
    {
        public AccountsSettingsPage()
        {
            // Creates the controls declared in the matching XAML file; without this call the page
            // shows none of its markup.
            InitializeComponent();
        }
    }
}
