/*
 * MvvmCross Forms content page typed to CloseTermsAndConditionsViewModel, with its layout defined
 * in the paired XAML.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class CloseTermsAndConditionsPage : MvxContentPage<CloseTermsAndConditionsViewModel>
    {
        /// <summary>
        /// InitializeComponent loads the XAML-declared controls into this page when it is
        /// constructed.
        /// </summary>
        public CloseTermsAndConditionsPage() =>
            this.InitializeComponent();
    }
}
