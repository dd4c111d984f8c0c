/*
 * Account settings page whose view model type, AccountSettingsViewModel, is fixed by its MvvmCross
 * base class.
 */
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Settings
{
    public partial class AccountSettingsPage : MvxContentPage<AccountSettingsViewModel>
    {
        public AccountSettingsPage()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
