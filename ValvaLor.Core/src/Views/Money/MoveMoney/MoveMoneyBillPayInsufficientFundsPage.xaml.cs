/*
 * Code-behind for an MvvmCross Forms page typed to its view model, which builds its XAML layout
 * and reports a modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.MoveMoney;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Money.MoveMoney
{
    public partial class MoveMoneyBillPayInsufficientFundsPage : MvxContentPage<MoveMoneyBillPayInsufficientFundsViewModel>, IPageTransition
    {
        public MoveMoneyBillPayInsufficientFundsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value: every instance returns Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
