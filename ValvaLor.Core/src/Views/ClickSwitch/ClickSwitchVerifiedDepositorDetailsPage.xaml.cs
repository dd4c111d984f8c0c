/*
 * Ties this XAML page to its view model through the MvvmCross generic content page base.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchVerifiedDepositorDetailsPage : MvvmCross.Forms.Views.MvxContentPage<ClickSwitchVerifiedDepositorDetailsViewModel>
    {
        public ClickSwitchVerifiedDepositorDetailsPage()
        {
            // Builds the controls declared in the page's XAML; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
