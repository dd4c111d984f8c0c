/*
 * Code-behind for an MvvmCross Xamarin.Forms page bound to its view model, which reports a modal
 * transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountVerifiedCongratulationsPage :
        MvxContentPage<AccountVerifiedCongratulationsViewModel>, IPageTransition
    {
        public AccountVerifiedCongratulationsPage()
        {
            // Builds the controls from the compiled XAML before anything uses them.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed, so the page always reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
