/*
 * Xamarin.Forms page whose binding context MvvmCross types as ReviewAndApproveViewModel.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class ReviewAndApprovePage : MvvmCross.Forms.Views.MvxContentPage<ViewModels.SharedAccounts.ReviewAndApproveViewModel>
    {
        /// <summary>
        /// Builds the page from its XAML markup.
        /// </summary>
        public ReviewAndApprovePage() => InitializeComponent();
    }
}
