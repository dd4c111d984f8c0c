/*
 * Displays scheduled payment details as an MvvmCross page bound to
 * ScheduledPaymentDetailsViewModel, builds its layout from XAML, and asks for a slide-from-right
 * transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using global::Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ManagePaymentStatus
{
    [XamlFilePath("Views/Money/ManagePaymentStatus/ScheduledPaymentDetailsPage.xaml")]
    public partial class ScheduledPaymentDetailsPage :
        MvxContentPage<ScheduledPaymentDetailsViewModel>, IPageTransition
    {
        public ScheduledPaymentDetailsPage()
        {
            // Builds the controls declared in the XAML file.
            InitializeComponent();
        }

        /// <summary>
        /// Read through IPageTransition when this page is shown.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideFromRight;
    }
}
