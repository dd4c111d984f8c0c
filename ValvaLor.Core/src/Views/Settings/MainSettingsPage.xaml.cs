/*
 * Settings page whose type parameter ties it to MainSettingsViewModel through MvvmCross.
 */
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    public partial class MainSettingsPage : MvxContentPage<MainSettingsViewModel>
    {
        public MainSettingsPage()
        {
            // Loads the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
