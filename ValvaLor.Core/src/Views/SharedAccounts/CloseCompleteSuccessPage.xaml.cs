/*
 * Defines an MvvmCross Forms page whose view model is the close-complete success view model.
 */
namespace ValvaLor.Core.Views.SharedAccounts {
    public partial class CloseCompleteSuccessPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.SharedAccounts.CloseCompleteSuccessViewModel> {
        /// <summary>
        /// Builds the page's controls from its XAML markup.
        /// </summary>
        public CloseCompleteSuccessPage() => InitializeComponent();
    }
}
