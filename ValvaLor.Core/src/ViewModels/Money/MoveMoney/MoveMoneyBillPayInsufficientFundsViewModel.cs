/*
 * Shown when a bill payment lacks funds; AddFundsCommand goes back to the root tabbed screen and
 * then selects its Add tab. The back navigation must finish first, so the tab hint reaches the
 * root screen rather than the screen being left.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.ViewModels.Money.MoveMoney
{
    public class MoveMoneyBillPayInsufficientFundsViewModel : BaseViewModel
    {
		protected override string CaptureId
		{
            get { return string.Empty; }
		}

		public MoveMoneyBillPayInsufficientFundsViewModel() : base(null, null, null, null, false)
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
