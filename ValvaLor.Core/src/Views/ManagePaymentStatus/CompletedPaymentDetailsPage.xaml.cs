/*
 * Content page bound to CompletedPaymentDetailsViewModel that builds its layout from XAML and
 * gives TransitionType.SlideFromRight as its page transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ManagePaymentStatus
{
    public partial class CompletedPaymentDetailsPage : MvxContentPage<CompletedPaymentDetailsViewModel>, IPageTransition
    {
        public CompletedPaymentDetailsPage()
        {
            // Builds the controls declared in the page's XAML, so they exist only after this call.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.SlideFromRight;
    }
}
