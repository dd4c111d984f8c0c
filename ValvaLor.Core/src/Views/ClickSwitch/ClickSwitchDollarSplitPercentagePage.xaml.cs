/*
 * Declares an MvvmCross content page typed to its dollar-split percentage view model, with
 * missing-documentation warnings suppressed.
 */
#pragma warning disable 1591

namespace ValvaLor.Core.Views.ClickSwitch {
    
    
    public partial class ClickSwitchDollarSplitPercentagePage : global::MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.ClickSwitch.ClickSwitchDollarSplitPercentageViewModel> {
        
        public ClickSwitchDollarSplitPercentagePage() {
            // Builds the page's declared controls, so they exist once MvvmCross attaches the view
            // model.
            this.InitializeComponent();
        }
    }
}
