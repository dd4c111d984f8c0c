/*
 * Handles a failed micro-deposit check for an external account. Prepare stores the account, and
 * the delete command closes that account through the account service, shows a logged error when
 * the response is not OK, and refreshes the account list on success. The loading indicator is
 * hidden in every case. The modal closes only after a successful close and refresh.
 */
using System.Net;
using Acr.UserDialogs;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class MicroDepositFailedViewModel : BaseViewModel<Account>
    {
        private Account _account;
        private readonly IDialogs _userDialogs;
        private readonly IAccountModel _accountService;
        private IMvxAsyncCommand _deleteCommand;

        protected override string CaptureId => string.Empty;

        public MicroDepositFailedViewModel(IDialogs userDialogs,
            IAccountModel accountService)
        {
            _userDialogs = userDialogs;
            _accountService = accountService;
        }

        public override void Prepare(Account parameter)
        {
            _account = parameter;
        }

        public IMvxAsyncCommand DeleteCommand =>
            _deleteCommand ?? (_deleteCommand = new MvxAsyncCommand(async () =>
            {
                _userDialogs.ShowLoading();
                try
                {
                    // Uses the Id of the account given to Prepare, so Prepare must run before this
                    // command.
                    var response = await _accountService.CloseExternalAccount(_account.Id);
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, response, ErrorType.MicroDeposit_CloseExternalAccount, "Shared", "GenericAPIError");
                        // The early return still runs the finally block, which hides the loading
                        // indicator, but it skips closing the modal, so the user stays on this
                        // screen after the error.
                        return;
                    }

                    // Reloads the accounts after a successful close.
                    await _accountService.GetAccounts(null, false, false, false, true);
                }
                finally
                {
                    _userDialogs.HideLoading();
                }

                // This is reached only when the close call returned OK and the refresh did not
                // throw.
                await NavigationService.Close();
            }));

    }
}
