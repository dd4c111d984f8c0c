/*
 * Is the confirmation step of a transfer between the user's own accounts. Prepare receives the
 * settings collected earlier. ConfirmCommand shows a loading dialog while AddTransaction turns
 * those settings into an AccountTransferRequest and sends it through the account service. On an OK
 * status the command drops the previous page and opens the congratulations screen; any other
 * result goes to the shared error display.
 */
using System;
using System.Net;
using System.Threading.Tasks;

using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Shared.Contracts.Data;

using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.MoveMoney
{
    public class MoveMoneyTransferInSummaryViewModel : BaseViewModel<IAccountTransactionSettings>
    {
        private readonly WorkFlowHelper _workflowHelper;
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        private IAccountTransactionSettings _transactionDetail;
        private IMvxAsyncCommand _confirmCommand;

        /// <summary>
        /// An empty capture id is what this view model passes to ShowError.
        /// </summary>
        protected override string CaptureId => string.Empty;

        public MoveMoneyTransferInSummaryViewModel(IAccountModel accountService, IDialogs userDialogs)
            : base()
        {
            _workflowHelper = new WorkFlowHelper();

            // Service
            _accountService = accountService;
            _userDialogs = userDialogs;
        }

        /// <summary>
        /// Receives data from the calling ViewModel.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Prepare(IAccountTransactionSettings parameter)
        {
            // Every property below reads this object, so Prepare must run before the view binds.
            TransactionDetail = parameter;
        }

        #region Properties
        public IAccountTransactionSettings TransactionDetail
        {
            get { return _transactionDetail; }
            set { SetProperty(ref _transactionDetail, value); }
        }

        public string RecurringType
        {
            get
            {
                // Reads the backing field directly, so it throws if Prepare has not yet supplied
                // settings.
                return _workflowHelper.RecurringType(_transactionDetail.ScheduleDate, GetText, TransactionDetail.ScheduleFrequency);
            }
        }
        #endregion

        #region XAML Commands
        public async Task<ResponseBase> AddTransaction()
        {
            // The schedule starts on the chosen date with no end date and repeats at the chosen
            // frequency.
            SchedulingInfo schedulingInfo = new SchedulingInfo
            {
                StartDate = TransactionDetail.ScheduleDate,
                EndDate = null,
                Frequency = TransactionDetail.ScheduleFrequency
            };

            AccountTransferRequest accountTransferRequest = new AccountTransferRequest
            {
                Amount = TransactionDetail.Amount,
                FromAccountId = TransactionDetail.SourceAccountId,
                ToAccountId = TransactionDetail.DestinationAccountId,
                SchedulingInfo = schedulingInfo
            };

            // ConfigureAwait(false) means the rest of this method is not tied to the captured
            // context.
            var response = await _accountService.AddInternalTransfer(accountTransferRequest).ConfigureAwait(false);

            return response;
        }

        /// <summary>
        /// The command is created on first access and the same instance is returned afterwards.
        /// </summary>
        public IMvxAsyncCommand ConfirmCommand => _confirmCommand ??= new MvxAsyncCommand(async () =>
        {
            // The saving text is shown both as the page title and in the loading dialog.
            var savingMessage = Title = GetText("MoveMoneyTransferSavingMessage");
            _userDialogs.ShowLoading(savingMessage);
            var addedTransactionResponse = await AddTransaction();
            // The dialog is hidden before the status is checked, so it closes on both success and
            // error.
            _userDialogs.HideLoading();

            // Response has "OK" status
            if (addedTransactionResponse?.StatusCode == HttpStatusCode.OK)
            {
                // Remove all previous pages in the navigation history
                NavigationService.RemovePreviousPage();

                // This runs only when a response came back with status OK. The congratulations
                // screen gets the amount and the destination account name from the same settings
                // that were sent.
                await NavigationService.Navigate<MoneyCongratulationsViewModel, IMoneyCongratulationsSettings>(new MoneyCongratulationsSettings
                {
                    Title = GetText("MoveMoneyCongratulationsTitle"),
                    Heading = GetText("MoveMoneyAccount"),
                    Amount = _transactionDetail.Amount,
                    TransactionDescription1 = _transactionDetail.DestinationAccountName,
                    TransactionDescription2 = "",
                    CallingViewModel = typeof(MoveMoneyTransferInSummaryViewModel)
                });
            }
            else // Error response
            {
                // Any result other than OK falls through to here, including a null response, which
                // the null-conditional check sends to this branch.
                await _logService.ShowError(this, CaptureId, addedTransactionResponse, ErrorType.MoveMoney_TransferAddTransaction, "Shared", "GenericAPIError");
            }
        });
        #endregion
    }
}
