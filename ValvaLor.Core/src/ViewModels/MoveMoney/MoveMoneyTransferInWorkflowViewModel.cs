/*
 * Runs the step-by-step flow for a transfer between internal accounts: source account, destination
 * account, amount, then review. Initialize picks the starting step from the type of the passed
 * parameter. Each Navigate override opens a selection screen, writes the choice into
 * _accountTransactionSettings and advances with ChangeStep. The amount step makes the transfer a
 * one-time transfer dated now and calls ChangeToFinished. ReviewCommand validates the settings,
 * submits them through AddTransaction, and sends the user to the congratulations screen or the
 * error display.
 */
using System;
using System.Net;
using System.Threading.Tasks;

using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Shared.Contracts.Data;

using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.MoveMoney
{
    public class MoveMoneyTransferInWorkflowViewModel : MoneyWorkflowViewModel
    {
        private readonly WorkFlowHelper _workflowHelper;
        private readonly IDialogs _userDialogs;
        private IMvxAsyncCommand _reviewCommand;
        /// <summary>
        /// These are text resource keys, resolved through GetText, for the title and for the hero
        /// and heading texts of the two account selection screens.
        /// </summary>
        private readonly string _workflowTitleKey = "MoveMoneyTransferInWorkflowTitle";
        private readonly string _sourceHeroText = "MoveMoneyAccountSelectionSourceHero";
        private readonly string _sourceHeroHighlight = "MoveMoneyAccountSelectionSourceHeroHighlight";
        private readonly string _sourceHeading = "MoveMoneyAccountSelectionSourceHeading";
        private readonly string _destHeroText = "MoveMoneyAccountSelectionDestinationHero";
        private readonly string _destHeroHighlight = "MoveMoneyAccountSelectionDestinationHeroHighlight";
        private readonly string _destHeading = "MoveMoneyAccountSelectionDestinationHeading";

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// An empty string marks "not loaded yet". The getter then fills it from the workflow title
        /// key, so setting it to "" brings back the default title on the next read.
        /// </summary>
        private string _moveMoneyTitle = "";

        public string MoveMoneyTitle
        {
            get
            {
                if (_moveMoneyTitle == "")
                {
                    _moveMoneyTitle = GetText(_workflowTitleKey);
                }

                return _moveMoneyTitle;
            }
            set
            {
                SetProperty(ref _moveMoneyTitle, value);
            }
        }

        /// <summary>
        /// The base receives the same internal accounts filter for both the source and the
        /// destination selection.
        /// </summary>
        public MoveMoneyTransferInWorkflowViewModel (IScheduleConfigSettings scheduleConfigSettings, IAccountModel accountService, IDialogs userDialogs, Config config) :
            base(scheduleConfigSettings, accountService, false, false, WorkFlowHelper.InternalAccountsFilter, WorkFlowHelper.InternalAccountsFilter, userDialogs, config)
        {
            _workflowHelper = new WorkFlowHelper();
            // The workflow starts with empty settings. A Transaction parameter in Initialize later
            // replaces the whole object.
            AccountTransactionSettings = new AccountTransactionSettings();
            _userDialogs = userDialogs;

            // Marks the shared schedule configuration as being used by this workflow.
            scheduleConfigSettings.CallingViewModel = typeof(MoveMoneyTransferInWorkflowViewModel);
        }

        #region Methods
        protected override async Task NavigateToSource()
        {
            LogCommand("moveMoney.source");

            // The second value returned by the selection is discarded.
            var (source, _) = await _workflowHelper.SelectSourceAccount(NavigationService,
                _sourceFilterType, _sourceVerifiedOnly,
                _workflowTitleKey, _sourceHeroText, _sourceHeroHighlight,
                _sourceHeading, GetText);
            // If no source comes back, the step stays where it is.
            if (source != null)
            {
                _workflowHelper.LoadSourceAccount(source, _accountTransactionSettings);

                // Once a source is loaded, the workflow tries to default the destination, so a
                // successful default skips straight to the amount step.
                var destinationDefaulted = await DestinationIsDefaulted();

                // Navigate to amount step if destination account was defaulted
                if (destinationDefaulted)
                {
                    ChangeStep(TransferMoneyWorkflowStep.Amount);
                }
                else
                {
                    ChangeStep(TransferMoneyWorkflowStep.DestinationAccount);
                }
            }

            // These notifications are raised whether or not a source was chosen.
            RaisePropertyChanged(nameof(AccountTransactionSettings));
            RaisePropertyChanged(nameof(SourceDisplayBalance));
            RaisePropertyChanged(nameof(DestinationDisplayBalance));
        }

        protected override async Task NavigateToDestination()
        {
            LogCommand("moveMoney.destination");

            // The current source account id is passed along with the destination filter settings.
            var (destination, _) = await _workflowHelper.SelectDestAccount(NavigationService, 
                _destinationFilterType, _destinationVerifiedOnly,
                _accountTransactionSettings.SourceAccountId, _workflowTitleKey,
                _destHeroText, _destHeroHighlight, _destHeading, GetText);

            if (destination != null)
            {
                // The step moves on only when a destination was actually returned.
                _workflowHelper.LoadDestinationAccount(destination, _accountTransactionSettings);

                RaisePropertyChanged(nameof(DestinationDisplayBalance));

                ChangeStep(TransferMoneyWorkflowStep.Amount);
            }
        }

        protected override async Task NavigateToAmount()
        {
            // The amount modal returns a decimal. It is seeded with the current amount and capped
            // by TransferLimit.
            var newAmount = await NavigationService.Navigate<AmountSelectionViewModel, AmountSelectionModel, decimal>(
                new AmountSelectionModel
                {
                    Title = GetText("AmountModalInternalTransferTitle"),
                    PreviouslySelectedAmount = AccountTransactionSettings.Amount,
                    AmountLimit = TransferLimit
                });

            // decimal.MinValue is treated as "no amount chosen": the amount, the schedule and the
            // step stay unchanged.
            if (newAmount == decimal.MinValue)
                return;

            AccountTransactionSettings.Amount = newAmount;
            LogCommand("moveMoney.amount", AccountTransactionSettings.Amount.ToString(), FunctionalLoggingEventType.changed);

            // Each confirmed amount resets the schedule to a one-time transfer dated now. This
            // also replaces any schedule carried in by a Transaction parameter.
            AccountTransactionSettings.ScheduleFrequency = Frequency.NoRepeat;
            AccountTransactionSettings.ScheduleDate = DateTime.Now;

            RaisePropertyChanged(nameof(ScheduleDateDisplay));

            ChangeToFinished();
        }
        #endregion

        #region Workflow methods overrides
        /// <summary>
        /// Tries the source default first. If it fails, the flow stops at the source step. If the
        /// source succeeds but the destination default fails, the flow goes to the destination
        /// step; otherwise it jumps to the amount step.
        /// </summary>
        public async Task SetDefaultAccounts()
        {
            var sourceDefaulted = await SourceIsDefaulted();

            if (!sourceDefaulted)
            {
                ChangeStep(TransferMoneyWorkflowStep.SourceAccount);
            }
            else
            {
                var destinationDefaulted = await DestinationIsDefaulted();

                // Navigate to destination account step
                if(!destinationDefaulted)
                {
                    ChangeStep(TransferMoneyWorkflowStep.DestinationAccount);
                }
                else
                {
                    ChangeStep(TransferMoneyWorkflowStep.Amount);
                }
            }
        }

        public override async Task Initialize()
        {
            // The base initialization runs before _parameter is read below.
            await base.Initialize();

            // Default all the source and destination account information based on what was passed in
            if (_parameter.Type == TransferType.NullAccount)
            {
                await SetDefaultAccounts();
            }
            else if (_parameter.Type == TransferType.Account)
            {
                // Default source and destination account information/settings
                Account source = _parameter.Account;
                // An Account parameter fixes the source, so only the destination may still need a
                // choice.
                _workflowHelper.LoadSourceAccount(source, _accountTransactionSettings);

                var destIsDefaulted = await DestinationIsDefaulted();

                // Navigate to destination account step
                if (!destIsDefaulted)
                {
                    ChangeStep(TransferMoneyWorkflowStep.DestinationAccount);
                }
                else
                {
                    ChangeStep(TransferMoneyWorkflowStep.Amount);
                }
            }
            else if (_parameter.Type == TransferType.Transaction)
            {
                // A Transaction parameter replaces the settings object with the one passed in and
                // goes straight to the amount step.
                _accountTransactionSettings = _parameter.TransactionSettings;

                ChangeStep(TransferMoneyWorkflowStep.Amount);
            }
            else
            {
                // Any other TransferType value stops initialization with an exception.
                throw new Exception("Unknown TransferType of value: " + _parameter.Type);
            }
        }
        #endregion

        public override void ChangeToFinished()
        {
            base.ChangeToFinished();
            // The base finish logic runs first, and then the title switches to the finished text.
            MoveMoneyTitle = GetText("MoveMoneyTransferInFinishedTitle");
        }

        #region XAML Commands
        public IMvxAsyncCommand ReviewCommand => _reviewCommand ??= new MvxAsyncCommand(async () =>
        {
            // Only a true result leads to submission. A failed check leaves IsValid as returned.
            IsValid = await ModalHelper.TransactionIsValid(_accountTransactionSettings, true, true, false, true, true, true, 3000);

            if (IsValid == true)
            {
                // Make xfer happen!
                var savingMessage = Title = GetText("MoveMoneyTransferSavingMessage");
                _userDialogs.ShowLoading(savingMessage);
                var addedTransactionResponse = await AddTransaction();
                _userDialogs.HideLoading();

                // Response has "OK" status
                if (addedTransactionResponse?.StatusCode == HttpStatusCode.OK)
                {
                    // Show congratulations screen
                    await NavigationService.Navigate<MoneyCongratulationsViewModel, IMoneyCongratulationsSettings>(new MoneyCongratulationsSettings
                    {
                        Title = GetText("MoveMoneyCongratulationsTitle"),
                        Heading = GetText("MoveMoneyCongratulationsDescLabel"),
                        Amount = _accountTransactionSettings.Amount,
                        TransactionDescription1 = _accountTransactionSettings.DestinationAccountName,
                        TransactionDescription2 = "",
                        CallingViewModel = typeof(MoveMoneyTransferInWorkflowViewModel)
                    });
                }
                else // Error response
                {
                    // The error text is built once for the functional log. The same response and
                    // error type then go to ShowError for display.
                    var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, addedTransactionResponse, ErrorType.MoveMoneyTransfer_AddTransactionReviewCommand, "Shared", "GenericAPIError");
                    LogCommand("moveMoneyIn.error", message, FunctionalLoggingEventType.failed);
                    
                    await _logService.ShowError(this, CaptureId, addedTransactionResponse, ErrorType.MoveMoneyTransfer_AddTransactionReviewCommand, "Shared", "GenericAPIError");
                }
                // After a submission, IsValid goes back to null whether the transfer worked or
                // not.
                IsValid = null;
            }
        });
        #endregion

        #region Lifecycle methods
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Remove all previous pages in the navigation history
            NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
            // Each time the view appears, the quick actions and account-verified pages are taken
            // out of the navigation history.
            NavigationService.RemovePreviousPage(typeof(AccountVerifiedCongratulationsViewModel));
        }
        #endregion

        #region Internal Service Methods
        public async Task<ResponseBase> AddTransaction()
        {
            AccountTransferRequest accountTransferRequest = new AccountTransferRequest();
            var schedulingInfo = new SchedulingInfo();

            // The start date always drops the time of day. A transfer scheduled for 14:30 today
            // starts at midnight today; any other date uses that date's midnight.
            if (_accountTransactionSettings.ScheduleDate.Date == DateTime.Now.Date)
            {
                schedulingInfo.StartDate = DateTime.Now.Date;
            }
            else
            {
                schedulingInfo.StartDate = _accountTransactionSettings.ScheduleDate.Date;
            }

            // There is no end date, so the frequency alone decides how the transfer repeats.
            schedulingInfo.EndDate = null;
            schedulingInfo.Frequency = _accountTransactionSettings.ScheduleFrequency;

            accountTransferRequest.Amount = _accountTransactionSettings.Amount;
            accountTransferRequest.FromAccountId = _accountTransactionSettings.SourceAccountId;
            accountTransferRequest.ToAccountId = _accountTransactionSettings.DestinationAccountId;
            accountTransferRequest.SchedulingInfo = schedulingInfo;

            // Unlike the confirm step, this await has no ConfigureAwait(false), so ReviewCommand
            // continues on the captured context.
            return await _accountService.AddInternalTransfer(accountTransferRequest);
        }
        #endregion
    }
}
