/*
 * Confirms that approval is queued; it takes no parameter and keeps no state beyond its cached
 * back command.
 */
using System;
using System.Net.Http;
using ValvaLor.Api.Responses;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    /// <summary>
    /// Shown when approval is queued while the recipient finishes enrolling.
    /// </summary>
    public class SharedAccountsNextStepsQueuedViewModel : BaseViewModel
    {
        IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Back skips the approval screen it came from and returns to the root tabs; the command is
        /// created once and reused.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            await NavigationService.BackNavigate<RootTabbedViewModel>()
        ));
        public SharedAccountsNextStepsQueuedViewModel() : base(null, null, null, null, false) { }
    }
}
