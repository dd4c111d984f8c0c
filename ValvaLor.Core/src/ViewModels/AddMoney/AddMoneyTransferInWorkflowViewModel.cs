/*
 * Runs a step-based workflow (source account, destination account, amount, finished) that builds
 * and submits an external transfer request. On first appearance it preselects a start date and, if
 * exactly one verified external account exists, that account as the source. Initialize instead
 * seeds the destination from the navigation parameter or falls back to the default accounts. Each
 * picker writes its choice into the shared transaction settings and advances the step, and a
 * chosen amount finishes the workflow. ReviewCommand validates those settings, submits them
 * through AddTransaction, and opens a congratulations screen or an error depending on the HTTP
 * status.
 */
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
using ValvaLor.Shared.Contracts.Data;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Plugin.Settings.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.AddMoney
{
    public class AddMoneyTransferInWorkflowViewModel : MoneyWorkflowViewModel, IViewPDFMixin
    {
        #region Fields

        /// <summary>
        /// Text key reused as the title of both account pickers and as the initial AddMoneyTitle.
        /// </summary>
        readonly string _workflowTitleKey = "AddMoneyTransferInWorkflowTitle";

        //source hero text
        readonly string _sourceHeroText = "AddMoneyAccountSelectionSourceHero";
        readonly string _sourceHeroHighlight = "AddMoneyAccountSelectionSourceHeroHighlight";
        readonly string _sourceHeading = "AddMoneyAccountSelectionSourceHeading";

        //dest hero text
        readonly string _destHeroText = "AddMoneyAccountSelectionDestinationHero";
        readonly string _destHeroHighlight = "AddMoneyAccountSelectionDestinationHeroHighlight";
        readonly string _destHeading = "AddMoneyAccountSelectionDestinationHeading";

        #endregion Fields

        #region Properties

        #region Text

        public string RecurringAuthorizeTransfer => GetText("RecurringAuthorizeTransfer");
        public string TransferNotice => GetCallerMemberText();

        #endregion Text

        protected override string CaptureId => string.Empty;

        string _addMoneyTitle = "";
        /// <summary>
        /// Looked up from the workflow title key the first time it is read if nothing has been
        /// stored yet; ChangeToFinished later replaces it with the finished title through the
        /// setter, which raises change notification.
        /// </summary>
        public string AddMoneyTitle
        {
            get
            {
                if (_addMoneyTitle == "")
                {
                    _addMoneyTitle = GetText(_workflowTitleKey);
                }
                return _addMoneyTitle;
            }
            set => SetProperty(ref _addMoneyTitle, value);
        }

        #endregion Properties

        #region Constructor

        private readonly WorkFlowHelper _workflowHelper;
        private readonly IDialogs _userDialogs;
        private IFileStorage _fileStorage;
        private Config _config;
        private readonly IMvxLog _logging;

        public AddMoneyTransferInWorkflowViewModel(
            IScheduleConfigSettings scheduleConfigSettings,
            IAccountModel accountService,
            IDialogs userDialogs,
            IFileStorage fileStorage,
            Config config,
            IMvxLog logging
        )
            : base(scheduleConfigSettings, accountService, true, false, WorkFlowHelper.ExternalAccountsFilter, WorkFlowHelper.InternalAccountsFilter, userDialogs, config)
        {
            // Starts with empty transaction settings, which the workflow helper fills as accounts,
            // dates and amounts are chosen.
            AccountTransactionSettings = new AccountTransactionSettings();
            _userDialogs = userDialogs;
            _workflowHelper = new WorkFlowHelper();
            _fileStorage = fileStorage;
            _config = config;
            _logging = logging;
        }

        #endregion Constructor

        #region Load

        /// <summary>
        /// Keeps the preselection from running again when the view reappears, for example after
        /// returning from a picker, so it cannot overwrite choices made since.
        /// </summary>
        bool _alreadyAppeared;
        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            if (!_alreadyAppeared)
            {
                using (_userDialogs.Loading())
                {
                    // The account preselection and start-date setup are started together and
                    // awaited as a pair, so one loading indicator covers both.
                    var preselectAccount = PreselectVerifiedExternalAccount();
                    var preselectDate = InitializeStartDate(WorkFlowHelper.StartDateType.ExternalTransfer);
                    await Task.WhenAll(preselectAccount, preselectDate);

                    // Set only after both tasks finish inside the loading scope.
                    _alreadyAppeared = true;
                }
            }
        }

        /// <summary>
        /// Pre-select the Verified external account if only one exists
        /// </summary>
        /// <returns></returns>
        public virtual async Task PreselectVerifiedExternalAccount()
        {
            // Only checking accounts whose status is Verified count. A null response or null
            // account list leaves verifiedAccounts null, so nothing is preselected; two verified
            // accounts also skip preselection because the count must be exactly one.
            var response = await _accountService.GetAccounts(WorkFlowHelper.ExternalAccountsFilter, true, false, false, true);
            IEnumerable<ValvaLor.Api.Models.Account> verifiedAccounts = response?.CheckingAccounts?.Where(a => a.Status == AccountStatus.Verified);
            bool singleVerified = verifiedAccounts is not null && verifiedAccounts.Count() == 1;
            if (singleVerified)
            {
                await LoadSourceAccount(verifiedAccounts.Single());
            }
        }

        #endregion Load

        #region AtStep

        public decimal DestinationAccountBalance { get; set; }

        /// <summary>
        /// Stores the account as the source, then jumps straight to the amount step when a
        /// destination is already defaulted, otherwise to the destination step. Bound views are
        /// told afterwards that the settings and source balance changed.
        /// </summary>
        public virtual async Task LoadSourceAccount(Account account)
        {
            _workflowHelper.LoadSourceAccount(account, _accountTransactionSettings);
            bool destinationDefaulted = await DestinationIsDefaulted();

            if (destinationDefaulted)
            {
                ChangeStep(TransferMoneyWorkflowStep.Amount);
            }
            else
            {
                ChangeStep(TransferMoneyWorkflowStep.DestinationAccount);
            }

            RaisePropertyChanged(nameof(AccountTransactionSettings));
            RaisePropertyChanged(nameof(SourceDisplayBalance));
        }

        protected override async Task NavigateToSource()
        {
            (Account, Account) accounts = await _workflowHelper.SelectSourceAccount(
                    NavigationService,
                    _sourceFilterType,
                    _sourceVerifiedOnly,
                    _workflowTitleKey,
                    _sourceHeroText,
                    _sourceHeroHighlight,
                    _sourceHeading,
                    GetText
                );

            // A null first item leaves the workflow untouched; the second item of the tuple is not
            // used here.
            if (accounts.Item1 != null)
            {
                await LoadSourceAccount(accounts.Item1);
            }
        }

        protected override async Task NavigateToDestination()
        {
            (Account, Account) accounts = await _workflowHelper.SelectDestAccount(
                    NavigationService,
                    _destinationFilterType,
                    _destinationVerifiedOnly,
                    previouslySelectedAccountId: null,
                    _workflowTitleKey,
                    _destHeroText,
                    _destHeroHighlight,
                    _destHeading,
                    GetText
                );

            // Only a chosen account updates the destination, refreshes its displayed balance and
            // moves on to the amount step.
            if (accounts.Item1 != null)
            {
                _workflowHelper.LoadDestinationAccount(accounts.Item1, _accountTransactionSettings);
                RaisePropertyChanged(nameof(DestinationDisplayBalance));
                ChangeStep(TransferMoneyWorkflowStep.Amount);
            }
        }

        protected override async Task NavigateToAmount()
        {
            // The amount screen is capped at the source's transfer-in limit and starts from any
            // amount chosen earlier.
            decimal amount = await NavigationService.Navigate<AmountSelectionViewModel, AmountSelectionModel, decimal>(
                    new AmountSelectionModel()
                    {
                        Title = GetText("AmountModalExternalTransferInTitle"),
                        PreviouslySelectedAmount = AccountTransactionSettings.Amount,
                        AmountLimit = AccountTransactionSettings.SourceOdfiTransferInLimit,
                    }
                );
            // decimal.MinValue is treated as no amount returned, so the settings stay as they were
            // and the workflow does not finish.
            if (amount != decimal.MinValue)
            {
                AccountTransactionSettings.Amount = amount;
                // The frequency text is rebuilt from the current schedule date and frequency so
                // the summary shown at the finished step matches them.
                FrequencyDescription = _workflowHelper.FrequencyDescription(AccountTransactionSettings.ScheduleDate, AccountTransactionSettings.ScheduleFrequency, GetText);
                RaisePropertyChanged(nameof(ScheduleDateDisplay));
                ChangeToFinished();
            }
        }

        /// <summary>
        /// Both default checks are awaited in order, even when the source check fails. The step is
        /// picked by the first missing piece: no default source goes to the source step, a source
        /// without a destination goes to the destination step, and both present go to amount.
        /// </summary>
        public async Task SetDefaultAccounts()
        {
            bool sourceDefaulted = await SourceIsDefaulted();
            bool destinationDefaulted = await DestinationIsDefaulted();
            if (!sourceDefaulted)
            {
                //source and destination is empty
                ChangeStep(TransferMoneyWorkflowStep.SourceAccount);
            }
            else if (!destinationDefaulted)
            {
                //source is populated, but destionation is empty
                ChangeStep(TransferMoneyWorkflowStep.DestinationAccount);
            }
            else
            {
                ChangeStep(TransferMoneyWorkflowStep.Amount);
            }
        }

        public override async Task Initialize()
        {
            // Base initialization runs first, then the begin-flow event is logged before the
            // parameter type picks the starting state.
            await base.Initialize();
            LogCommand("inboundExternalTransfer.beginFlow", null, FunctionalLoggingEventType.started);
            if (_parameter.Type == TransferType.NullAccount)
                await SetDefaultAccounts();
            else if (_parameter.Type == TransferType.Account)
            {
                // The passed account becomes the destination, and the current step is assigned
                // directly rather than through ChangeStep, so the user starts by choosing a
                // source.
                _workflowHelper.LoadDestinationAccount(_parameter.Account, _accountTransactionSettings);
                RaisePropertyChanged(nameof(DestinationDisplayBalance));
                CurrentStep = TransferMoneyWorkflowStep.SourceAccount;
            }
            else
                throw new Exception("AddMoneyTransferInWorkflowViewModel can only accept an Account");
        }

        #endregion AtStep

        #region Flow

        public override void OnNavigated()
        {
            base.OnNavigated();

            // Asks the navigation service to drop the quick actions page behind this one from the
            // back stack.
            NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
        }

        public override void ChangeToFinished()
        {
            base.ChangeToFinished();

            AddMoneyTitle = GetText("AddMoneyTransferInFinishedTitle");
        }

        private IMvxAsyncCommand _reviewCommand;

        /// <summary>
        /// Created once on first read and reused afterwards.
        /// </summary>
        public IMvxAsyncCommand ReviewCommand =>
            _reviewCommand ?? (_reviewCommand = new MvxAsyncCommand(
                    async () =>
                    {
                        // Validation demands a source and an amount but not a destination, skips
                        // the amount-to-balance comparison, and passes a daily limit of 3000.00.
                        IsValid =
                            await ModalHelper.TransactionIsValid(
                                _accountTransactionSettings,
                                checkSourceRequired: true,
                                checkDestinationRequired: false,
                                checkAmountRequired: true,
                                checkAmountAndBalanceComparison: false,
                                dailyLimit: new decimal(3000.00)
                            );

                        if (IsValid.Value)
                        {
                            // The saving message also becomes the view title.
                            string savingMessage = Title = GetText("AddMoneyTransferInSaveMessasge");
                            _userDialogs.ShowLoading(savingMessage);
                            IResponseBase addedTransactionResponse = await AddTransaction();
                            _userDialogs.HideLoading();
                            // Only an HTTP 200 response counts as success; a null response or any
                            // other status goes to the error path.
                            if (addedTransactionResponse?.StatusCode == HttpStatusCode.OK)
                            {
                                // The congratulations screen gets a summary: the amount, the
                                // source name and type, only the destination name, the add page
                                // marker and the schedule frequency.
                                await NavigationService.Navigate<ExternalTransferCongratulationsViewModel, ExternalTransferCongratulationsModel>(
            new ExternalTransferCongratulationsModel()
            {
                Amount = AccountTransactionSettings.Amount,
                Source = new Account()
                {
                    Name = _accountTransactionSettings.SourceAccountName,
                    Type = _accountTransactionSettings.SourceAccountType,
                },
                Destination = new Account()
                {
                    Name = _accountTransactionSettings.DestinationAccountName,
                },
                Page = Pages.Add,
                Frequency = _accountTransactionSettings.ScheduleFrequency,
            }
        );
                            }
                            else
                            {
                                await _logService.ShowError(this, CaptureId, addedTransactionResponse, ErrorType.AddMoneyTransfer_AddedTransaction, "Shared", "GenericAPIError", null, false);
                            }

                            // IsValid is cleared after a submission attempt, whether it succeeded
                            // or not; a failed validation leaves it false.
                            IsValid = null;
                        }
                    }
                ));

        /// <summary>
        /// Unlike ReviewCommand, a new command instance is built every time this property is read.
        /// </summary>
        public IMvxAsyncCommand TCCommand => new MvxAsyncCommand(async () =>
        {
            await ViewPDFMixin.ShowPDF(
                this,
                2,
                _userDialogs,
                _config,
                _fileStorage,
                NavigationService,
                GetText,
                _logging
            );
        });

        #endregion Flow

        #region Service

        /// <summary>
        /// Copies the amount, both account ids and the schedule date and frequency from the current
        /// settings into a transfer request. The schedule has no end date.
        /// </summary>
        public async Task<IResponseBase> AddTransaction()
        {
            var schedulingInfo = new SchedulingInfo
            {
                StartDate = AccountTransactionSettings.ScheduleDate,
                EndDate = null,
                Frequency = AccountTransactionSettings.ScheduleFrequency
            };
            var accountTransactionSettings = new AccountTransferRequest
            {
                Amount = AccountTransactionSettings.Amount,
                FromAccountId = AccountTransactionSettings.SourceAccountId,
                ToAccountId = AccountTransactionSettings.DestinationAccountId,
                SchedulingInfo = schedulingInfo
            };

            return await _accountService.AddExternalTransfer(accountTransactionSettings);
        }

        #endregion Service
    }
}
