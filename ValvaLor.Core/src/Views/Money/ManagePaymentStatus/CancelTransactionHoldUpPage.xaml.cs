/*
 * Code-behind for a compiled XAML page bound to CancelTransactionHoldUpViewModel through
 * MvvmCross, which declares a modal transition through IPageTransition.
 */
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
    using MvvmCross.Forms.Views;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CancelTransactionHoldUpPage : MvxContentPage<CancelTransactionHoldUpViewModel>, IPageTransition
    {
        public CancelTransactionHoldUpPage()
        {
            InitializeComponent();
        } 

        /// <summary>
        /// Every instance returns Modal; nothing here changes it.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
