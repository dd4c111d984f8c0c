/*
 * Xamarin.Forms page bound through MvvmCross to CheckDepositDetailsViewModel, building its XAML
 * layout on construction and reporting a slide-from-right transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    [XamlFilePath("Views/Money/ManagePaymentStatus/CheckDepositDetailsPage.xaml")]
    public partial class CheckDepositDetailsPage : MvxContentPage<CheckDepositDetailsViewModel>, IPageTransition
    {
        public CheckDepositDetailsPage()
        {
            // Loads the XAML-defined controls; named elements are null before this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Constant, so this page always slides from the right.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideFromRight;
    }
}
