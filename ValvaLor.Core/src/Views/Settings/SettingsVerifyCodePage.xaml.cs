/*
 * Code-behind for a MvvmCross Forms page typed to SettingsVerifyCodeViewModel.
 */
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    public partial class SettingsVerifyCodePage : MvxContentPage<ViewModels.Settings.SettingsVerifyCodeViewModel>
    {
        public SettingsVerifyCodePage()
        {
            // Builds the XAML-declared layout; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
