/*
 * Shows that a shared account was approved, naming the other person from the string passed to
 * Prepare. Its fund-now action first switches the root tab to the page named Add, then runs the
 * same back navigation to the root tabbed screen that BackCommand uses.
 */
using System;
using System.Net.Http;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using MvvmCross.Presenters.Hints;
using static ValvaLor.Core.Helpers.Pages;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsNextStepsApprovedViewModel : BaseViewModel<string>
    {
        string _sharedPersonName;
        IMvxAsyncCommand _fundNowCommand;
        IMvxAsyncCommand _backCommand;
        public override void Prepare(string parameter) => SharedPersonName = parameter;

        protected override string CaptureId => string.Empty;

        public string SharedPersonName
        {
            get => _sharedPersonName;
            set
            {
                SetProperty(ref _sharedPersonName, value);
            }
        }

        public IMvxAsyncCommand FundNowCommand => _fundNowCommand ?? (_fundNowCommand = new MvxAsyncCommand(async () =>
        {
            // Switches the root tab first, then closes this flow. BackCommand is read through
            // its property so the command is created if it has not been yet.
            await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Add));
            await BackCommand.ExecuteAsync();
        }));

        /// <summary>
        /// FundNowCommand also runs this command, so changing it changes where the fund-now action
        /// ends up too.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            await NavigationService.BackNavigate<RootTabbedViewModel>()
        ));

        public SharedAccountsNextStepsApprovedViewModel() : base(null, false) {}
    }
}
