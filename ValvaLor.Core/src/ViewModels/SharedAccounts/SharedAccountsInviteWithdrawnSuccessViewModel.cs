/*
 * Ends the withdraw flow with a screen whose back action returns straight to the root tabbed
 * screen rather than to the confirmation screen before it.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteWithdrawnSuccessViewModel : BaseViewModel
    {
        IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            await NavigationService.BackNavigate<RootTabbedViewModel>()
        ));
        public SharedAccountsInviteWithdrawnSuccessViewModel() : base(null, null, null, null, false) { }
    }
}
