/*
 * Modal page bound to its view model; builds its layout from XAML and reports a modal transition
 * through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Modals
{
    public partial class RestrictedNoInternalLoanPaymentPage : MvxContentPage<RestrictedNoInternalLoanPaymentViewModel>, IPageTransition
    {
        public RestrictedNoInternalLoanPaymentPage()
        {
            // Loads the XAML-defined controls; they are not available before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Returns Modal on every read; nothing here changes it.
        /// </summary>
        public TransitionType PageTransition { get => TransitionType.Modal; }
    }
}
