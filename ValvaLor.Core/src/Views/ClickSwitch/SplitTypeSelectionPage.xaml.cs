/*
 * Code-behind for an MvvmCross Forms content page typed to SplitTypeSelectionViewModel, which only
 * loads its XAML layout.
 */
namespace ValvaLor.Core.Views.ClickSwitch {
    using MvvmCross.Forms.Views;
    using ValvaLor.Core.ViewModels.ClickSwitch;

    public partial class SplitTypeSelectionPage : MvxContentPage<SplitTypeSelectionViewModel> {

        public SplitTypeSelectionPage() {
            // InitializeComponent builds the controls declared in the page's XAML; without it the
            // page shows nothing.
            this.InitializeComponent();
        }
    }
}
