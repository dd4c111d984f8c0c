/*
 * Runs a step-by-step transfer between internal and external accounts: choose a source, choose a
 * destination, enter an amount, then review and submit. The steps share the base class's
 * AccountTransactionSettings and the private _sourceAccountSelectionType, which decides which
 * picker NavigateToDestination opens and whether review checks for immediate transfers. Initialize
 * picks the first step from the navigation parameter, and ViewAppeared loads the external start
 * date once. Each Navigate method writes its choice into the settings, refreshes the start date,
 * moves to the next step and raises change events for dependent properties. ReviewCommand
 * validates the settings, submits them through AddTransaction, and then opens a congratulations
 * page or shows an error.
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
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.MoveMoney
{
    public class MoveMoneyTransferExWorkflowViewModel : MoneyWorkflowViewModel, IViewPDFMixin
    {
        /// <summary>
        /// Set to true after any accepted source, destination or amount choice; BackCommand reads
        /// it to decide whether leaving needs a cancel confirmation.
        /// </summary>
        private bool _hasChanged;

        public string SlideToAuthorize => GetText("SlideToAuthorize");
        public string PostedNotice => GetText("PostedNotice");
        public string InternalPostedNotice => GetText("InternalPostedNotice");
        /// <summary>
        /// An empty capture id is what ReviewCommand passes to the error display when submission
        /// fails.
        /// </summary>
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Text resource keys handed to the account pickers and to GetText; the destination hero
        /// keys reuse the source heading key.
        /// </summary>
        private readonly string _workflowTitleKey = "MoveMoneyTransferExWorkflowTitle";
        private readonly string _sourceHeroText = "MoveMoneyAccountSelectionSourceHero";
        private readonly string _sourceHeroHighlight = "MoveMoneyAccountSelectionSourceHeroHighlight";
        private readonly string _sourceHeading = "MoveMoneyAccountExternalSourceHeading";
        private readonly string _destHeroText = "MoveMoneyAccountSelectionDestinationHero";
        private readonly string _destHeroHighlight = "MoveMoneyAccountSelectionDestinationHeroHighlight";

        private string _moveMoneyTitle = "";
        public string MoveMoneyTitle
        {
            get
            {
                // An empty backing field means no title has been set yet, so the default workflow
                // title is looked up on first read and cached; ChangeToFinished later replaces it
                // through the setter.
                if (_moveMoneyTitle == "")
                {
                    _moveMoneyTitle = GetText(_workflowTitleKey);
                }

                return _moveMoneyTitle;
            }

            set => SetProperty(ref _moveMoneyTitle, value);
        }

        /// <summary>
        /// Amount limit given to the amount modal; null means no limit is applied.
        /// </summary>
        public decimal? DynamicTransferLimit
        {
            get
            {
                if (AccountTransactionSettings == null) return null;
                // Only transfers with an external account on at least one side get a limit.
                if (!AccountTransactionSettings.SourceAccountType.IsExternal() &&
                    !AccountTransactionSettings.DestinationAccountType.IsExternal())
                {
                    return null; // Not an external transfer
                }

                // This check comes before the next one, so an Unspecified or CommercialCD source
                // always gets the inbound limit whether or not IsExternal is true for it.
                if (AccountTransactionSettings.SourceAccountType == AccountType.Unspecified
                    || AccountTransactionSettings.SourceAccountType == AccountType.CommercialCD)
                    return AccountTransactionSettings.SourceOdfiTransferInLimit;

                // For example, an internal checking source sending to an external destination
                // passes the first test, fails the Unspecified/CommercialCD test and lands here,
                // giving the outbound limit.
                if (!AccountTransactionSettings.SourceAccountType.IsExternal())
                    return AccountTransactionSettings.SourceOdfiTransferOutLimit;

                return null;
            }
        }

        public string RecurringAuthorizeTransfer => GetText("RecurringAuthorizeTransfer");

        private string _destinationAccountSubtitle = string.Empty;
        public string DestinationAccountSubtitle
        {
            get => _destinationAccountSubtitle;
            set => this.SetProperty(ref _destinationAccountSubtitle, value);
        }

        /// <summary>
        /// Step numbers shown for the two account choices; Initialize swaps them to 2 and 1 when it
        /// is given only a destination, so the destination is presented first.
        /// </summary>
        private int _sourceAccountStep = 1;
        public int SourceAccountStep
        {
            get => _sourceAccountStep;
            set => this.SetProperty(ref _sourceAccountStep, value);
        }
        
        private int _destinationAccountStep = 2;
        public int DestinationAccountStep
        {
            get => _destinationAccountStep;
            set => this.SetProperty(ref _destinationAccountStep, value);
        }

        /// <summary>
        /// The base is set up to allow unverified sources and only verified destinations, with the
        /// internal filter on the source side and the external filter on the destination side.
        /// </summary>
        public MoveMoneyTransferExWorkflowViewModel(
            IScheduleConfigSettings scheduleConfigSettings,
            IAccountModel accountService,
            IDialogs userDialogs,
            Config config,
            IFileStorage fileStorage,
            IMvxLog logging) : base(
            scheduleConfigSettings,
            accountService,
            sourceVerifiedOnly: false,
            destinationVerifiedOnly: true,
            sourceFilterType: WorkFlowHelper.InternalAccountsFilter,
            destinationFilterType: WorkFlowHelper.ExternalAccountsFilter,
            userDialogs,
            config)
        {
            _workflowHelper = new WorkFlowHelper();
            // Starts the workflow with an empty settings object that the selection steps fill in.
            AccountTransactionSettings = new AccountTransactionSettings();
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
            _config = config;
            _logging = logging;
        }

        private readonly WorkFlowHelper _workflowHelper;
        private readonly IDialogs _userDialogs;
        private readonly IMvxLog _logging;
        private AccountSelectionType _sourceAccountSelectionType;
        private IFileStorage _fileStorage;
        private Config _config;

        private bool _alreadyAppeared;

        /// <summary>
        /// async void, so exceptions from the awaited start-date load are not returned to the
        /// caller.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            
            // Guards the one-time setup so that returning to this view does not repeat it.
            if (!_alreadyAppeared)
            {
                // Removes the quick-actions and account-verified pages from the back stack, so
                // going back from here skips them.
                NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
                NavigationService.RemovePreviousPage(typeof(AccountVerifiedCongratulationsViewModel));

                using (_userDialogs.Loading())
                {
                    // The flag is set only after the start date has loaded, inside the loading
                    // indicator's scope.
                    await InitializeStartDate(WorkFlowHelper.StartDateType.ExternalTransfer);
                    _alreadyAppeared = true;
                }
            }
        }

        private IMvxAsyncCommand _backCommand;
        public override IMvxAsyncCommand BackCommand
        {
            // Created once and cached; without unsaved choices it defers to the base back
            // behaviour.
            get => _backCommand ??= new MvxAsyncCommand(
                async () =>
                {
                    if (!_hasChanged)
                    {
                        await base.BackCommand.ExecuteAsync();
                    }
                    else
                    {
                        // With pending choices it opens a confirmation modal instead and passes
                        // this view model's runtime type as VMToClose.
                        await NavigationService.Navigate<MoneyCancelConfirmViewModel, MoneyCancelConfirmModel>(new MoneyCancelConfirmModel
                        {
                            Title = GetText("CancelTitle"),
                            ButtonText = GetText("CancelActionText"),
                            Description = GetText("CancelDescription"),
                            VMToClose = GetType()
                        });
                    }
                });
        }

        /// <summary>
        /// A new command is built on every read; for an external account it does nothing, and
        /// otherwise it opens PDF number 2 through the IViewPDFMixin extension.
        /// </summary>
        public IMvxAsyncCommand<bool> TCCommand
        {
            get => new MvxAsyncCommand<bool>(async (isExternalAccount) =>
                                             {
                                                 if (!isExternalAccount)
                                                 {
                                                     await this.ShowPDF(2,
                                                                   _userDialogs,
                                                                   _config,
                                                                   _fileStorage,
                                                                   NavigationService,
                                                                   GetText,
                                                                   _logging);
                                                 }
                                                
                                             });
        }

        /// <summary>
        /// Adjusts verification and start date after the source side changes. Both branches set
        /// _destinationVerifiedOnly to true.
        /// </summary>
        private async Task UpdateBasedOnSourceSelection(bool updateStartDate)
        {
            if (_sourceAccountSelectionType == AccountSelectionType.Internal)
            {
                // In the internal case updateStartDate is not checked, so the internal start date
                // is reloaded whenever the destination is not external, even when Initialize
                // passes false.
                _destinationVerifiedOnly = true;
                if (!AccountTransactionSettings.DestinationAccountType.IsExternal())
                    await InitializeStartDate(WorkFlowHelper.StartDateType.InternalTransfer);
            }
            else
            {
                // Initialize passes false, which skips this loading indicator and the external
                // start-date refresh.
                if (updateStartDate)
                    using (_userDialogs.Loading())
                    {
                        if (AccountTransactionSettings.DestinationAccountType.IsExternal() ||
                            AccountTransactionSettings.SourceAccountType.IsExternal())
                            await InitializeStartDate(WorkFlowHelper.StartDateType.ExternalTransfer);
                    }

                _destinationVerifiedOnly = true;
            }
        }

        protected override async Task NavigateToSource()
        {
            // The multi-account picker can return a destination along with the source, plus
            // whether the choice was internal or external.
            var (sourceAccount, destinationAccount, selectionType) =
                await _workflowHelper.SelectSourceMultiAccount(NavigationService,
                    _sourceFilterType,
                    _sourceVerifiedOnly,
                    _workflowTitleKey,
                    _sourceHeroText,
                    _sourceHeroHighlight,
                    _sourceHeading,
                    GetText);
            
            // A null source means the picker was dismissed, so nothing changes.
            if (sourceAccount != null)
            {
                _hasChanged = true; 
                if (sourceAccount.Id == AccountTransactionSettings.DestinationAccountId)
                {
                    /* in the case where a user selects a new account as source and is the same as the destination account
                     * the destination account selection will be cleared.
                     */
                    AccountTransactionSettings.DestinationAccountId = 0;
                    AccountTransactionSettings.DestinationAccountNumber = string.Empty;
                    AccountTransactionSettings.DestinationAccountName = GetText("MoveMoneyChooseTitle");
                    AccountTransactionSettings.DestinationAccountBalance = decimal.Zero;
                    AccountTransactionSettings.DestinationAccountType = AccountType.Checking;
                    AccountTransactionSettings.IsDestinationAccountShared = false;
                    DestinationAccountSubtitle = string.Empty;
                }

                // Stored before UpdateBasedOnSourceSelection, which branches on it.
                _sourceAccountSelectionType = selectionType;

                AccountTransactionSettings.IsSourceAccountShared = sourceAccount.IsShared;
                
                _workflowHelper.LoadSourceAccount(sourceAccount, AccountTransactionSettings);

                await UpdateBasedOnSourceSelection(true);
                AnySharedAccount();

                // A destination returned by the picker is used only when it differs from the
                // chosen source.
                if (destinationAccount != null)
                {
                    if (destinationAccount.Id != sourceAccount.Id)
                    {
                        _workflowHelper.LoadDestinationAccount(destinationAccount, AccountTransactionSettings);
                        SetAccountSubtitle(destinationAccount);
                    }
                }
                // For example, if the new source matched the old destination, the id was cleared
                // to 0 above and the workflow moves to the destination step; otherwise it goes
                // straight to the amount step.
                if (AccountTransactionSettings.DestinationAccountId == 0)
                {
                    ChangeStep(TransferMoneyWorkflowStep.DestinationAccount);
                }
                else
                {
                    ChangeStep(TransferMoneyWorkflowStep.Amount);
                }

                // Balances and the transfer limit depend on both sides, so their bindings are
                // refreshed after the settings change.
                RaisePropertyChanged(nameof(SourceDisplayBalance));
                RaisePropertyChanged(nameof(DestinationDisplayBalance));
                RaisePropertyChanged(nameof(DynamicTransferLimit));
            }
        }

        protected override async Task NavigateToDestination()
        {
            Account destinationAccount;

            // After an internal source choice, the destination comes from the same multi-account
            // picker with the source filter and verification flag, shown with destination texts;
            // the extra tuple items are discarded.
            if (_sourceAccountSelectionType == AccountSelectionType.Internal)
            {
                (destinationAccount, _, _) = await _workflowHelper.SelectSourceMultiAccount(NavigationService,
                    _sourceFilterType,
                    _sourceVerifiedOnly,
                    _workflowTitleKey,
                    _destHeroText,
                    _destHeroHighlight,
                    _sourceHeading,
                    GetText);
            }
            else
            {
                (destinationAccount, _) = await _workflowHelper.SelectDestAccount(
                    NavigationService,
                    WorkFlowHelper.InternalAccountsFilter,
                    false,
                    null,
                    _workflowTitleKey,
                    heroTextKey: _destHeroText,
                    heroHighlightKey: _destHeroHighlight,
                    headingKey: "MoveMoneyAccountExternalSourceHeading",
                    GetText);
            }

            if (destinationAccount != null)
            {
                _accountTransactionSettings.IsDestinationAccountShared =
                    destinationAccount.IsShared;

                TransferMoneyWorkflowStep nextStep = TransferMoneyWorkflowStep.Amount;
                // Choosing the current source as destination clears the source to placeholder
                // values and sends the user back to the source step; no start date is reloaded in
                // that case.
                if (destinationAccount.Id == AccountTransactionSettings.SourceAccountId)
                {
                    /* in the case where a user selects a new account as destination and is the same as the source account
                     * the source account selection will be cleared.
                     */
                    AccountTransactionSettings.SourceAccountId = 0;
                    AccountTransactionSettings.SourceAccountNumber = string.Empty;
                    AccountTransactionSettings.SourceAccountName = GetText("MoveMoneyChooseTitle");
                    AccountTransactionSettings.SourceAccountBalance = decimal.Zero;
                    AccountTransactionSettings.SourceAccountType = AccountType.Checking;
                    AccountTransactionSettings.IsSourceAccountShared = false;
                    RaisePropertyChanged(nameof(SourceDisplayBalance));
                    nextStep = TransferMoneyWorkflowStep.SourceAccount;
                }
                else
                {
                    // The null-conditional read falls back to Unspecified, which then feeds the
                    // IsExternal test.
                    var sourceType = _accountTransactionSettings?.SourceAccountType ?? AccountType.Unspecified;
                    // Only a transfer with neither side external uses the internal start date; any
                    // external side uses the external one.
                    if (!sourceType.IsExternal() && !destinationAccount.IsExternal())
                    {
                        await InitializeStartDate(WorkFlowHelper.StartDateType.InternalTransfer);
                    }
                    else
                    {
                        await InitializeStartDate(WorkFlowHelper.StartDateType.ExternalTransfer);
                    }
                }

                _hasChanged = true;
                // Loaded after the same-account check, so the destination id always ends up as the
                // newly chosen account.
                _workflowHelper.LoadDestinationAccount(destinationAccount, AccountTransactionSettings);

                SetAccountSubtitle(destinationAccount);
                ChangeStep(nextStep);
                AnySharedAccount();
                LogCommand("externalAccountTransfer.setDestination", null, FunctionalLoggingEventType.changed);
                // The limit depends on the destination type, so its binding is refreshed here.
                RaisePropertyChanged(nameof(DynamicTransferLimit));
            }
        }

        private void SetAccountSubtitle(Account account)
        {
            // The subtitle is the description of the account's type, not its name.
            AccountType type = account.Type;
            DestinationAccountSubtitle = type.GetDescription();
        }

        protected override async Task NavigateToAmount()
        {
            // The modal receives the current amount, the limit from DynamicTransferLimit, and an
            // available balance only for checking sources; other source types get null.
            decimal amount = await NavigationService.Navigate<AmountSelectionViewModel, AmountSelectionModel, decimal>(new AmountSelectionModel
            {
                Title = GetText("AmountModalExternalTransferOutTitle"),
                PreviouslySelectedAmount = AccountTransactionSettings.Amount,
                AmountLimit = DynamicTransferLimit,
                AvailableBalance = AccountTransactionSettings.SourceAccountType != AccountType.Checking
                    ? (decimal?)null
                    : AccountTransactionSettings.SourceAccountBalance
            });
            // decimal.MinValue is the modal's result when no amount was accepted, so the settings
            // stay unchanged.
            if (amount != decimal.MinValue)
            {
                _hasChanged = true;
                AccountTransactionSettings.Amount = amount;
                // The frequency text is rebuilt from the current schedule date and frequency each
                // time an amount is accepted.
                FrequencyDescription = _workflowHelper.FrequencyDescription(AccountTransactionSettings.ScheduleDate, AccountTransactionSettings.ScheduleFrequency, GetText);
                LogCommand("externalAccountTransfer.setAmount", null, FunctionalLoggingEventType.changed);
                RaisePropertyChanged(nameof(ScheduleDateDisplay));
                
                // Accepting an amount ends the workflow, which also switches to the finished
                // title.
                this.ChangeToFinished();
            }
        }

        private bool _hasSharedAccount;
        public bool HasSharedAccount
        {
            get => _hasSharedAccount;
            set => this.SetProperty(ref _hasSharedAccount, value);
        }
        /// <summary>
        /// True when either side is shared; called after each account choice so the binding matches
        /// the current pair.
        /// </summary>
        private void AnySharedAccount() => HasSharedAccount = 
            (_accountTransactionSettings.IsSourceAccountShared ||
            _accountTransactionSettings.IsDestinationAccountShared);

        public override async Task Initialize()
        {
            await base.Initialize();

            // Only an Account-type parameter can preselect accounts; any other type starts at the
            // source step.
            if (_parameter.Type == TransferType.Account)
            {
                // With both accounts given, the workflow jumps straight to the amount step.
                if (_parameter.SourceAccount != null && _parameter.Account != null)
                {
                    _workflowHelper.LoadSourceAccount(_parameter.SourceAccount, _accountTransactionSettings);
                    _workflowHelper.LoadDestinationAccount(_parameter.Account, _accountTransactionSettings);
                    // An Unspecified source type is treated as an external selection, which keeps
                    // NavigateToDestination on the internal-destination picker.
                    if (_parameter.SourceAccount.Type == AccountType.Unspecified)
                    {
                        /* when the source account is external, set the selection type to external
                         * this will ensure the source account stays the same
                         */
                        _sourceAccountSelectionType = AccountSelectionType.External;
                    }
                    else
                    {
                        _sourceAccountSelectionType = AccountSelectionType.Internal;
                    }
                    // false skips only the external start-date refresh; see
                    // UpdateBasedOnSourceSelection for the internal case.
                    await UpdateBasedOnSourceSelection(false);
                    ChangeStep(TransferMoneyWorkflowStep.Amount);
                }
                else if (_parameter.Account != null)
                {
                    // With only a destination given, the destination is loaded and the user starts
                    // at the destination step, shown as step 1.
                    _workflowHelper.LoadDestinationAccount(_parameter.Account, _accountTransactionSettings);
                    SetAccountSubtitle(_parameter.Account);
                    SourceAccountStep = 2;
                    DestinationAccountStep = 1;
                    ChangeStep(TransferMoneyWorkflowStep.DestinationAccount);
                }
                else
                {
                    ChangeStep(TransferMoneyWorkflowStep.SourceAccount);
                }
            }
            else
            {
                ChangeStep(TransferMoneyWorkflowStep.SourceAccount);
            }
            
            // Logged on every path, after the starting step is chosen.
            LogCommand("externalAccountTransfer.beginFlow", null, FunctionalLoggingEventType.started);
        }

        public override void ChangeToFinished()
        {
            base.ChangeToFinished();
            // Going through the setter raises a property change so the bound title updates.
            MoveMoneyTitle = GetText("MoveMoneyTransferExFinishedTitle"); // new title
        }

        private IMvxAsyncCommand _reviewCommand;
        public IMvxAsyncCommand ReviewCommand
        {
            // Created once and cached. It validates, submits, and then routes to success or error
            // handling.
            get => _reviewCommand ??= new MvxAsyncCommand(async () =>
                                                          {
                                                              // The immediate-transfer check applies only when the
                                                              // source was chosen as internal, and the
                                                              // amount-exceeded check only when either side is
                                                              // external.
                                                              bool checkIfImmediate = _sourceAccountSelectionType == AccountSelectionType.Internal;
                                                              bool checkAmountExceeded = _accountTransactionSettings.DestinationAccountType.IsExternal() || _accountTransactionSettings.SourceAccountType.IsExternal();
                                                              IsValid = await ModalHelper.TransactionIsValid(_accountTransactionSettings, true, checkAmountExceeded, false, true, true, checkIfImmediate);
                                                              if (IsValid == true)
                                                              {
                                                                  // The saving message is shown in the loading dialog
                                                                  // and also written to Title.
                                                                  string savingMessage = Title = GetText("MoveMoneyTransferSavingMessage");
                                                                  
                                                                  _userDialogs.ShowLoading(savingMessage);
                                                                  ResponseBase addedTransactionResponse = await AddTransaction();
                                                                  _userDialogs.HideLoading();

                                                                  // A null response fails this test, because the
                                                                  // null-conditional yields null, and so goes to the
                                                                  // error branch.
                                                                  if (addedTransactionResponse?.StatusCode == HttpStatusCode.OK)
                                                                  {
                                                                      // The congratulations model gets new Account objects
                                                                      // that carry only the name and type of each side.
                                                                      await NavigationService.Navigate<ExternalTransferCongratulationsViewModel, ExternalTransferCongratulationsModel>(new ExternalTransferCongratulationsModel
                                                                      {
                                                                          Amount = _accountTransactionSettings.Amount,
                                                                          Source = new Account
                                                                          {
                                                                              Name = _accountTransactionSettings.SourceAccountName,
                                                                              Type = _accountTransactionSettings.SourceAccountType
                                                                          },
                                                                          Destination = new Account
                                                                          {
                                                                              Name = _accountTransactionSettings.DestinationAccountName,
                                                                              Type = _accountTransactionSettings.DestinationAccountType
                                                                          },
                                                                          Page = Pages.Move,
                                                                          Frequency = _accountTransactionSettings.ScheduleFrequency
                                                                      });
                                                                  }
                                                                  else
                                                                  {
                                                                      // The error text is generated for logging, and the
                                                                      // error itself is shown separately through the log
                                                                      // service.
                                                                      string message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, addedTransactionResponse, ErrorType.MoveMoneyTransfer_AddTransaction);
                                                                      LogCommand("externalAccountTransfer.error", message, FunctionalLoggingEventType.failed);
                                                                      
                                                                      await _logService.ShowError(this, CaptureId, addedTransactionResponse, ErrorType.MoveMoneyTransfer_AddTransaction);
                                                                  }

                                                                  // Reset after either outcome; when validation fails,
                                                                  // IsValid stays false.
                                                                  IsValid = null;
                                                              }
                                                          });
        }


        public async Task<ResponseBase> AddTransaction()
        {
            // A schedule with no end date, built from the chosen start date and frequency.
            var schedulingInfo = new SchedulingInfo
            {
                StartDate = _accountTransactionSettings.ScheduleDate,
                EndDate = null, // indefinite
                Frequency = _accountTransactionSettings.ScheduleFrequency
            };

            var accountTransferRequest = new AccountTransferRequest
                                         {
                                             Amount = _accountTransactionSettings.Amount,
                                             FromAccountId = _accountTransactionSettings.SourceAccountId,
                                             ToAccountId = _accountTransactionSettings.DestinationAccountId,
                                             SchedulingInfo = schedulingInfo
                                         };

            // The same external-transfer call is made whatever the account types on either side.
            return await _accountService.AddExternalTransfer(accountTransferRequest);
        }
    }
}
