/*
 * Offers a way to add funds from the bill-pay flow. AddFundsCommand first returns to the root
 * tabbed screen and only then switches its selected tab to the Add page, so the tab change applies
 * to the root screen that is now showing.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.ViewModels.Money.MoveMoney
{
    public class MoveMoneyBillPayAddFundsRedirectViewModel : BaseViewModel
    {
        protected override string CaptureId
        {
            get { return string.Empty; }
        }

        public MoveMoneyBillPayAddFundsRedirectViewModel() : base(null, null, null, null, false)
        {
        }

        private IMvxAsyncCommand _AddFundsCommand;
        public IMvxAsyncCommand AddFundsCommand =>
            _AddFundsCommand ?? (_AddFundsCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.BackNavigate<RootTabbedViewModel>();
                await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
            }));
    }
}
