/*
 * Polls the account model for the outcome of the account-linking request named by the string
 * passed to Prepare, then navigates according to the returned status. Polling starts when the view
 * appears. A status of 1 waits five seconds and polls again, up to a limit, while other statuses
 * lead to the congratulations, failure or payments screens.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class ConnectingYourBankAccountsViewModel : BaseViewModel<string>
    {
        private readonly IAccountModel _accountModel;

        protected override string CaptureId => "money.connectyourbankaccounts";
        public ConnectingYourBankAccountsViewModel(IAccountModel accountModel) : base(null, false)
        {
            _accountModel = accountModel;
        }

        public override void Prepare(string parameter)
        {
            PlaidRequestIdentifier = parameter;
        }

        /// <summary>
        /// Declared async void, so the caller cannot await it and the polling continues after
        /// ViewAppeared returns.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            await ValidateAccountAsync();
        }

        public async Task ValidateAccountAsync(int callCount = 0)
        {
            var result = await _accountModel.ValidateAccountAdded(PlaidRequestIdentifier);

            // The limit is checked after the call. Counts 0 through 11 can still retry, so the
            // result of the thirteenth call (count 12) is dropped and the timeout page is shown
            // after twelve 5-second waits, about a minute.
            if (callCount >= 12)
            {
                _logService.LogError(this, $"{CaptureId}.timeout", ErrorType.AccountSettings_NoAccountLoad);
                await NavigationService.Navigate<AccountLinkingTimeoutViewModel>();
                return;
            }

            // A Status that is null or not numeric, including when result itself is null, is
            // treated as failed (3).
            var status = int.TryParse(result?.Status, out var parsedStatus) ? parsedStatus : 3;
            // A status outside 1 to 4 ends polling with no navigation at all.
            if (status == 2)
            {
                // The account name from the reply is passed on for the congratulations screen to
                // display.
                await NavigationService.Navigate<AccountVerifiedCongratulationsViewModel,string>(result?.AccountName);
            }
            else if (status == 1)
            {
                await Task.Delay(5000);
                await ValidateAccountAsync(callCount + 1);
            }
            else if (status == 3)
            {
                _logService.LogError(this, CaptureId, ErrorType.AccountSettings_NoAccountLoad);
                await NavigationService.Navigate<VerifyAccountFailedViewModel>();
            }
            else if (status == 4)
            {
                _logService.LogError(this, $"{CaptureId}.cancel", ErrorType.AccountSettings_NoAccountLoad);
                await NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.ExternalAccounts);
            }
        }

        public string PlaidRequestIdentifier { get; set; }
    }
}
