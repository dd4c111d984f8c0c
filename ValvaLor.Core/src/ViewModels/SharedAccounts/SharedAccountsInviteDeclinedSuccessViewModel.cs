/*
 * Ends the decline flow with a screen whose back action returns to the root tabbed screen rather
 * than stepping back through the flow.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using System;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteDeclinedSuccessViewModel : BaseViewModel
    {
        IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            await NavigationService.BackNavigate<RootTabbedViewModel>()
        ));
        public SharedAccountsInviteDeclinedSuccessViewModel() : base(null, null, null, null, false) { }
    }
}
