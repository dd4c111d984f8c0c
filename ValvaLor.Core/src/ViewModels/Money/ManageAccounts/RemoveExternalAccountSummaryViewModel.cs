/*
 * Shows the external account selected on the accounts tab and, on confirmation, closes it through
 * the account model. The tab view model itself is the navigation parameter: Prepare copies its
 * SelectedAccount and keeps the tab so the command can refresh it after a successful removal.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using System.Net;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class RemoveExternalAccountSummaryViewModel : BaseViewModel<ExternalAccountsTabViewModel>
    {
        private readonly IDialogs _userDialogs;
        private readonly IAccountModel _accountService;
        private ExternalAccountsTabViewModel _previousVm;
        private IMvxAsyncCommand _removeCommand;

        protected override string CaptureId => string.Empty;

        public RemoveExternalAccountSummaryViewModel(IDialogs userDialogs, IAccountModel accountService) : base(null)
        {
            _userDialogs = userDialogs;
            _accountService = accountService;
        }

        public override void Prepare(ExternalAccountsTabViewModel parameter)
        {
            _previousVm = parameter;
            Account = parameter.SelectedAccount;
        }

        public Account Account { get; private set; }

        public IMvxAsyncCommand RemoveCommand => _removeCommand ?? (_removeCommand = new MvxAsyncCommand(async () =>
        {
            // The loading indicator shown here is hidden on both the failure and the success path.
            _userDialogs.ShowLoading();
            var response = await _accountService.CloseExternalAccount(Account.Id);

            // On failure the error is shown and this screen stays open, leaving the account and
            // the tab unchanged.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                _userDialogs.HideLoading();
                await _logService.ShowError(this, CaptureId, response, ErrorType.RemoveExternalAccount_CloseExternalAccount, "Shared", "GenericAPIError");
                return;
            }

            // On success the page below is removed, accounts are fetched again and the tab is told
            // to refresh before the congratulation screen is pushed, so the closed account is gone
            // from the tab when the user returns.
            NavigationService.RemovePreviousPage();

            await _accountService.GetAccounts(null, false, false, false, true);

            _previousVm.RefreshData();
            _userDialogs.HideLoading();
            await NavigationService.Navigate<RemoveExternalAccountCongratsViewModel, Account>(Account);

        }));
    }
}
