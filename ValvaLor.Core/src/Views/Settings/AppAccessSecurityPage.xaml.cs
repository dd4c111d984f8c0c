/*
 * Code-behind for a MvvmCross Forms page typed to AppAccessSecurityViewModel.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Settings;

namespace ValvaLor.Core.Views.Settings
{
    public partial class AppAccessSecurityPage : MvxContentPage<AppAccessSecurityViewModel>
    {
        public AppAccessSecurityPage()
        {
            // Builds the controls declared in this page's XAML.
            InitializeComponent();
        }
    }
}
