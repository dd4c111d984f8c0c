/*
 * Confirms and performs deletion of the payee passed in through Prepare, then hands over to the
 * success screen with that same payee. Prepare must run before PayeeConfirmation is read, since
 * that property reads PayeeName from the stored payee.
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
    public class PayeeRemovalConfirmationViewModel : BaseViewModel<Payee>
    {
        private readonly IAccountModel _accountService;
        private readonly IDialogs _dialogs;
        private Payee _payee;
        private IMvxAsyncCommand _removePayeeCommand;
        protected override string CaptureId => string.Empty;

        public PayeeRemovalConfirmationViewModel(IAccountModel accountService, IDialogs dialogs) : base(null)
        {
            _accountService = accountService;
            _dialogs = dialogs;
        }

        public override void Prepare(Payee parameter)
            => _payee = parameter;

        /// <summary>
        /// The localized template gets the payee name as its only format argument.
        /// </summary>
        public string PayeeConfirmation => string.Format(GetText("RemovePayeeConfirmationText"), _payee.PayeeName);

        public IMvxAsyncCommand RemovePayeeCommand => _removePayeeCommand ?? (_removePayeeCommand = new MvxAsyncCommand(async () =>
            {
                // When no payee or no id was supplied, the command does nothing and just
                // completes.
                if (_payee?.PayeeId != null)
                {
                    var response = await _accountService.DeletePayee(_payee.PayeeId.Value);

                    // A null response also counts as failure, because its status compares as null
                    // rather than OK; the error is shown and this screen closes without navigating
                    // on.
                    if (response?.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, response, ErrorType.PayeeDetails_DeletePayee, "Shared", "GenericAPIError");
                        await NavigationService.Close();
                        return;
                    }

                    LogCommand("managePayees.managePayments.removePayee", null, FunctionalLoggingEventType.loaded);

                    // The page below is dropped before the success screen is pushed, so the
                    // success screen sits directly on top of this confirmation.
                    NavigationService.RemovePreviousPage();

                    await NavigationService.Navigate<PayeeRemovalSuccessViewModel, Payee>(_payee);
                }
            }));
    }
}
