/*
 * Xamarin.Forms page bound to its MvvmCross view model, reporting a modal transition.
 */
using Xamarin.Forms;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class PayeeRemovalSuccessPage : MvxContentPage<PayeeRemovalSuccessViewModel>, IPageTransition
    {
        public PayeeRemovalSuccessPage()
        {
            // Loads the controls declared in the companion XAML file.
            InitializeComponent();
        }

        /// <summary>
        /// Exposed through IPageTransition so callers can read this page's transition type.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
