/*
 * Code-behind for a deposit summary page whose view model type MvvmCross takes from the generic
 * base; it only loads the XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchVerifiedDepositorDepositSummaryPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.ClickSwitch.ClickSwitchVerifiedDepositorDepositSummaryViewModel>
    {
        public ClickSwitchVerifiedDepositorDepositSummaryPage ()
        {
            // Builds the controls declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent ();
        }
    }
}
