/*
 * Code-behind for a page bound to the payee removal confirmation view model; it loads its XAML
 * layout and reports a modal transition type.
 */
namespace ValvaLor.Core.Views.Money.ManageAccounts {
    
    public partial class PayeeRemovalConfirmationPage : global::MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.Money.ManageAccounts.PayeeRemovalConfirmationViewModel>, ValvaLor.Core.Interfaces.Extensions.IPageTransition
    {
        
        public PayeeRemovalConfirmationPage()
        {
            // Builds the controls declared in the page's XAML file.
            this.InitializeComponent();
        }

        /// <summary>
        /// Always Modal, exposed through IPageTransition.
        /// </summary>
        public ValvaLor.Core.Helpers.TransitionType PageTransition => ValvaLor.Core.Helpers.TransitionType.Modal;
    }
}
