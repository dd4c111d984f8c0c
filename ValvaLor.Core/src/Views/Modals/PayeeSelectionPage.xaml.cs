/*
 * Code-behind for the payee selection modal, an MvvmCross Forms page bound to
 * PayeeSelectionViewModel that slides in from the right.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Modals
{
    public partial class PayeeSelectionPage : MvxContentPage<PayeeSelectionViewModel>, IPageTransition
    {
        public PayeeSelectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposed through IPageTransition; every instance returns the same fixed value.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideFromRight;
    }
}
