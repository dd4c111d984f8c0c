/*
 * Hosts a MvvmCross page bound to its view model. The constructor loads the XAML layout, and the
 * page reports a modal transition through IPageTransition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.Forms;
using MvvmCross.Forms.Views;


using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.MoveMoney;
namespace ValvaLor.Core.Views.Money.MoveMoney
{
    public partial class MoveMoneyBillPayAddFundsRedirectPage : MvxContentPage<MoveMoneyBillPayAddFundsRedirectViewModel>,
        IPageTransition
    {
        public MoveMoneyBillPayAddFundsRedirectPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Always returns Modal; the page itself performs no navigation.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
