/*
 * Backs the quick-actions panel for one selected account, turning taps into navigation, logging
 * and account checks. Prepare wraps the incoming account in a DisplayAccount and derives the
 * primary, savings and close-disabled flags, and every command reads that state, so Prepare must
 * run first. Link sends each QuickActionLinks value to a screen, a logged event or one of the
 * transfer commands. Transfer commands first call SetAccountMetadata, which loads filtered account
 * lists under a spinner and stores the results in private flags. The command then chooses between
 * a transfer workflow and a linking or message screen. Deposit-check, bill-pay and add-money
 * transfers also fetch the person and send untrusted users to debit-card activation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.ViewModels.AddMoney;
using ValvaLor.Core.ViewModels.DepositCheck;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money.AddMoney;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.ViewModels.Savings;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    /// <summary>
    /// The camera-permission and direct-deposit helpers are static mixin methods that receive this
    /// instance, which is why the class implements their interfaces.
    /// </summary>
    public class QuickActionsViewModel : BaseViewModel<OverlayAccount>, ICameraPermissionMixin, IClickSwitchMixin
    {
        /// <summary>
        /// Instance used only for LoadFilteredAccounts; the account-type filters come from static
        /// WorkFlowHelper members.
        /// </summary>
        readonly WorkFlowHelper _workflowHelper = new WorkFlowHelper();

        private readonly IAccountModel _accountService;
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        private readonly IPermissions _permission;
        private readonly ValvaLor.Core.Settings _settings;
        private readonly IPlatformService _platformService;
        private readonly ILocationExplanationViewModelService _locationExplanationViewModelService;
        private readonly MoveMoneyTransferInSettings _moveMoneyTransferInSettings;
        private readonly MoveMoneyTransferExSettings _moveMoneyTransferExSettings;
        private readonly IClickSwitchModel _clickSwitchModel;

        /// <summary>
        /// These flags hold values only after SetAccountMetadata has run, so each transfer command
        /// awaits it before reading them; until then they stay false.
        /// </summary>
        private bool _hasMinimumInternalAccounts;
        private bool _hasExternalAccountsNonVerified;
        private bool _hasExternalAccountsVerified;
        private bool _isSavingsAccountSelected;
        private bool _hasSavingsAccount;
        private AccountType[] _sourceFilterType;
        private AccountType[] _destinationFilterType;

        private IMvxAsyncCommand _moveMoneyTransferInCommand;
        private IMvxAsyncCommand _moveMoneyTransferExCommand;
        private IMvxAsyncCommand _addMoneyTransferInCommand;

        public QuickActionsViewModel(IAccountModel accountService, IUserModel userService, ValvaLor.Core.Settings settings, IDialogs userDialogs, IPermissions permission,
                                     IPlatformService platformService, MoveMoneyTransferInSettings moveMoneyTransferInSettings,
                                     MoveMoneyTransferExSettings moveMoneyTransferExSettings, ILocationExplanationViewModelService locationExplanationViewModelService,
                                     IClickSwitchModel clickSwitchModel)
        {
            _accountService = accountService;
            _userService = userService;
            _userDialogs = userDialogs;
            _settings = settings;
            _permission = permission;
            _platformService = platformService;
            _locationExplanationViewModelService = locationExplanationViewModelService;
            _moveMoneyTransferInSettings = moveMoneyTransferInSettings;
            // Both settings objects are reset as soon as they are received, so the filter values
            // SetAccountMetadata reads from them start from their reset state for this view model.
            _moveMoneyTransferInSettings.Reset();
            _moveMoneyTransferExSettings = moveMoneyTransferExSettings;
            _moveMoneyTransferExSettings.Reset();
            _clickSwitchModel = clickSwitchModel;
        }

        /// <summary>
        /// Also passed to the error dialog when closing an external account fails, so errors are
        /// tagged with the same capture key.
        /// </summary>
        protected override string CaptureId => "home.selectedAccount.actions";

        /// <summary>
        /// Reads DisplayAccount.Name, so it throws if bound before Prepare has set DisplayAccount.
        /// </summary>
        public string SettingsButtonText => DisplayAccount.Name + GetText("SettingsSuffix");

        private DisplayAccount _displayAccount;

        public DisplayAccount DisplayAccount
        {
            get => _displayAccount;
            set => SetProperty(ref _displayAccount, value);
        }

        private bool _isPrimaryAccount;
        public bool IsPrimaryAccount
        {
            get => _isPrimaryAccount;
            set => SetProperty(ref _isPrimaryAccount, value);
        }

        private bool _showAddMoneyOptions;
        public bool ShowAddMoneyOptions
        {
            get => _showAddMoneyOptions;
            set => SetProperty(ref _showAddMoneyOptions, value);
        }

        private bool _showMoveMoneyOptions;
        public bool ShowMoveMoneyOptions
        {
            get => _showMoveMoneyOptions;
            set => SetProperty(ref _showMoveMoneyOptions, value);
        }

        private bool _shouldMoveMoneyChevronBeRotated;
        public bool ShouldMoveMoneyChevronBeRotated
        {
            get => _shouldMoveMoneyChevronBeRotated;
            set => SetProperty(ref _shouldMoveMoneyChevronBeRotated, value);
        }

        private bool _shouldAddMoneyChevronBeRotated;
        public bool ShouldAddMoneyChevronBeRotated
        {
            get => _shouldAddMoneyChevronBeRotated;
            set => SetProperty(ref _shouldAddMoneyChevronBeRotated, value);
        }

        private bool _isCloseAccountDisabled;
        public bool IsCloseAccountDisabled
        {
            get => _isCloseAccountDisabled;
            set => SetProperty(ref _isCloseAccountDisabled, value);
        }

        public ICollection<AccountsResponse> Accounts { get; set; }

        private IMvxAsyncCommand<QuickActionLinks> _linkCommand;

        /// <summary>
        /// Created on first read and cached, so every binding gets the same command instance; the
        /// other commands follow the same lazy pattern.
        /// </summary>
        public IMvxAsyncCommand<QuickActionLinks> LinkCommand =>
            _linkCommand ?? (_linkCommand = new MvxAsyncCommand<QuickActionLinks>(Link));

        private IMvxAsyncCommand _settingsCommand;

        public IMvxAsyncCommand SettingsCommand =>
            _settingsCommand ?? (_settingsCommand = new MvxAsyncCommand(async () =>
            {
                // The settings screen takes an AccountGroupItem built from the raw Account rather
                // than the DisplayAccount wrapper.
                AccountGroupItem settings = _accountService.BuildAccountGroupItem(DisplayAccount.Account);
                await NavigationService.Navigate<AccountSettingsViewModel, AccountGroupItem>(settings);
            }));

        private IMvxCommand _addMoneyLinkCommand;
        public IMvxCommand AddMoneyLinkCommand =>
            _addMoneyLinkCommand ?? (_addMoneyLinkCommand = new MvxCommand(() =>
                {
                    // Opening one menu closes the other. The chevron is set from the old
                    // ShowAddMoneyOptions before it is flipped, so it ends equal to the new value.
                    // From closed: chevron becomes true, then options become true. A second tap
                    // sets both to false.
                    ShowMoveMoneyOptions = false;
                    ShouldAddMoneyChevronBeRotated = !ShowAddMoneyOptions;
                    ShouldMoveMoneyChevronBeRotated = false;
                    ShowAddMoneyOptions = !ShowAddMoneyOptions;
                })
            );

        private IMvxCommand _moveMoneyLinkCommand;
        public IMvxCommand MoveMoneyLinkCommand =>
            _moveMoneyLinkCommand ?? (_moveMoneyLinkCommand = new MvxCommand(() =>
                {
                    // Mirror of the add-money toggle. The add-money menu and its chevron are
                    // cleared, and the move-money chevron is set from the old state before
                    // ShowMoveMoneyOptions is flipped.
                    ShowAddMoneyOptions = false;
                    ShouldMoveMoneyChevronBeRotated = !ShowMoveMoneyOptions;
                    ShouldAddMoneyChevronBeRotated = false;
                    ShowMoveMoneyOptions = !ShowMoveMoneyOptions;
                })
            );

        private IMvxAsyncCommand _closeAccount;

        public IMvxAsyncCommand CloseAccount =>
            _closeAccount ?? (_closeAccount = new MvxAsyncCommand(async () =>
            {
                // The command does not use a CanExecute predicate, so this early return is the
                // only gate; the flag is set in Prepare from a negative current balance.
                if (IsCloseAccountDisabled)
                    return;

                LogCommand("home.selectedAccount.actions.closeAccount", null, FunctionalLoggingEventType.clicked);

                // Checks run in order: shared, then primary (DDA), then savings (SDA), then every
                // other account. Shared and primary accounts both go to the primary-account
                // warning, so a shared savings account never reaches the savings screen.
                if (DisplayAccount.Account.IsShared)
                {
                    await NavigationService.Navigate<ClosePrimaryAccountWarningViewModel, Account>(DisplayAccount.Account);
                }
                else if (IsPrimaryAccount)
                {
                    await NavigationService.Navigate<ClosePrimaryAccountWarningViewModel, Account>(DisplayAccount.Account);
                }
                else if (_isSavingsAccountSelected)
                {
                    await NavigationService.Navigate<ConfirmSavingsAccountCloseViewModel, Account>(DisplayAccount.Account);
                }
                else
                {
                    // Any positive available balance leads to a warning screen first. A zero or
                    // negative balance closes the account at once through CloseExternalAccount,
                    // using DisplayAccount.Id.
                    if (DisplayAccount.AvailableBalance > 0)
                        await NavigationService.Navigate<CloseAccountWarningViewModel, Account>(DisplayAccount.Account);
                    else
                    {
                        var response = await _accountService.CloseExternalAccount(DisplayAccount.Id);
                        // Only an HTTP 200 counts as success and closes this view; any other
                        // status keeps the view open and shows the generic API error under this
                        // view's capture key.
                        if (response.StatusCode == HttpStatusCode.OK)
                            await NavigationService.Close();
                        else
                            await _logService.ShowError(this, CaptureId, response, ErrorType.Account_QuickActionsCloseExternalAccount, "Shared", "GenericAPIError", null, false);
                    }
                }
            }));

        /// <summary>
        /// Resolves IPerksModel and Config from the IoC container to build the DisplayAccount;
        /// parameter.Account must be non-null, since its properties are read here.
        /// </summary>
        public override void Prepare(OverlayAccount parameter)
        {
            DisplayAccount = new DisplayAccount(parameter.Account, GetText, "DashboardViewModel", Mvx.IoCProvider.Resolve<IPerksModel>(), Mvx.IoCProvider.Resolve<Config>());
            // Primary means a DDA account and savings means an SDA account; the close-account and
            // transfer branches depend on these two flags.
            IsPrimaryAccount = DisplayAccount.Type == AccountType.DDA;
            _isSavingsAccountSelected = DisplayAccount.Type == AccountType.SDA;
            // Uses CurrentBalance, while the close command checks AvailableBalance. A current
            // balance of -5 disables closing; 0 leaves it enabled.
            IsCloseAccountDisabled = parameter.Account.CurrentBalance < 0;
        }

        /// <summary>
        /// Values not matched by a case fall through the switch and do nothing.
        /// </summary>
        private async Task Link(QuickActionLinks link)
        {
            switch (link)
            {
                case QuickActionLinks.AddMoney:
                    // AddMoney and MoveMoney both open the root tabbed view, with the container
                    // choosing the Add or Move page for this account.
                    await NavigationService.Navigate<RootTabbedViewModel, AccountContainer>(new AccountContainer { Account = DisplayAccount.Account, Page = Pages.Add });
                    break;
                case QuickActionLinks.AddMoneyDirectDeposit:
                    LogCommand("nav.directDeposit", "{\"source\": \"quickAction.addMoney\"}", FunctionalLoggingEventType.clicked);
                    // Delegates the whole direct-deposit flow to the click-switch mixin, passing
                    // this view model and its services along with an empty string.
                    await ClickSwitchMixin.DirectDepositQuickNavigate(this, NavigationService, _userDialogs, _clickSwitchModel, _logService, string.Empty);
                    break;
                case QuickActionLinks.AddMoneyTransferIn:
                    // Runs through the command rather than calling the body directly, so the
                    // metadata load and its spinner happen just as when the command is bound.
                    await AddMoneyTransferInCommand.ExecuteAsync();
                    break;
                case QuickActionLinks.DepositCash:
                    LogCommand("quickActions.cashDepositLocations", null, FunctionalLoggingEventType.clicked);
                    await _locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.CashDepositLocator);
                    break;
                case QuickActionLinks.DepositCheck:
                    await NavigateToRemoteDepositCheck();
                    break;
                case QuickActionLinks.ManageAlerts:
                    await NavigationService.Navigate<ConfigureAccountAlertsViewModel, Account>(DisplayAccount.Account);
                    break;
                case QuickActionLinks.MoveMoney:
                    LogCommand("quickActions.moveMoney", null, FunctionalLoggingEventType.clicked);
                    await NavigationService.Navigate<RootTabbedViewModel, AccountContainer>(new AccountContainer { Account = DisplayAccount.Account, Page = Pages.Move });
                    break;
                case QuickActionLinks.MoveMoneyTransferBillPay:
                    await NavigateToBillPay();
                    break;
                case QuickActionLinks.MoveMoneyTransferIn:
                    await MoveMoneyTransferInCommand.ExecuteAsync();
                    break;
                case QuickActionLinks.MoveMoneyTransferEx:
                    await MoveMoneyTransferExCommand.ExecuteAsync();
                    break;
                case QuickActionLinks.ViewLinkedDebitCard:
                    LogCommand("quickActions.myCard", null, FunctionalLoggingEventType.clicked);
                    // The root tab is switched to MyCard before navigating back, so
                    // RootTabbedViewModel is already on the card tab when it is revealed.
                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
                    await NavigationService.BackNavigate<RootTabbedViewModel>();
                    break;
                case QuickActionLinks.ViewStatements:
                    LogCommand("quickActions.viewStatements", null, FunctionalLoggingEventType.clicked);
                    await NavigationService.Navigate<StatementDocumentViewModel, Account>(DisplayAccount.Account);
                    break;
                case QuickActionLinks.ManagePaymentStatus:
                    // The payment-status screen opens on its Completed tab for this account.
                    await NavigationService.Navigate<ManagePaymentStatusViewModel, ManagePaymentContainer>(new ManagePaymentContainer { Account = DisplayAccount.Account, Tab = ManageStatusTab.Completed });
                    break;
            }
        }

        /// <summary>
        /// Calls _userService.GetPerson directly instead of the TrustedHelper wrapper. A null
        /// response makes person?.StatusCode null, which is not OK, so it falls to the error branch
        /// with a null response.
        /// </summary>
        public async Task NavigateToBillPay()
        {
            var person = await _userService.GetPerson();
            if (person?.StatusCode == HttpStatusCode.OK)
            {
                if (person.IsTrusted)
                {
                    await NavigationService.Navigate<MoveMoneyBillPayWorkflowViewModel, BillPayWorkflowModel>(new BillPayWorkflowModel() { Source = DisplayAccount.Account });
                }
                else
                {
                    // Untrusted users are sent to debit-card activation through RDCHelper
                    // directly, bypassing the virtual ConfirmActivateDebitCard below.
                    await RDCHelper.ConfirmActivateDebitCard(NavigationService);
                }
            }
            else
            {
                await _logService.ShowError(this, string.Empty, person, ErrorType.QuickActionsBillPay_GetPersonFail, "Shared", "GenericAPIError", null, false);
            }
        }

        /// <summary>
        /// Relies on GetPerson returning null on failure; in that case it returns silently with no
        /// dialog of its own.
        /// </summary>
        public async Task NavigateToRemoteDepositCheck()
        {
            var person = await GetPerson();
            if (person == null)
                return;

            if (person.IsTrusted)
            {
                // Navigation happens only if the camera permission check returns true; otherwise
                // the check's own handling is all the user sees.
                if (await CameraPermissionMixin.CheckCameraPermissions(this, _permission, _settings, _platformService, _deviceStore, _userDialogs, NavigationService, GetText))
                    await NavigationService.Navigate<DepositCheckTransferInWorkflowViewModel, Account>(DisplayAccount.Account);
            }
            else
            {
                // Goes through the virtual method, so a subclass can change what untrusted users
                // see here.
                await ConfirmActivateDebitCard();
            }
        }

        /// <summary>
        /// An internal transfer needs a source and a destination, so the workflow opens only when
        /// at least two internal accounts were loaded. DefaultTheDestination is false so no
        /// destination is preselected.
        /// </summary>
        public IMvxAsyncCommand MoveMoneyTransferInCommand => _moveMoneyTransferInCommand ?? (_moveMoneyTransferInCommand = new MvxAsyncCommand(async () =>
        {
            await SetAccountMetadata();

            if (_hasMinimumInternalAccounts)
            {
                await NavigationService.Navigate<MoveMoneyTransferInWorkflowViewModel, MoneyTransfer>(new MoneyTransfer(DisplayAccount.Account) { DefaultTheDestination = false });
            }
            else
            {
                // With fewer than two internal accounts a message screen explains the minimum;
                // NavigateToViewModel is null, so it offers no onward target.
                await NavigationService.Navigate<MoneyAccountMessageViewModel, IMoneyAccountMessageSettings>(
                    new MoneyAccountMessageSettings()
                    {
                        Title = GetText("WorkflowInternalTransferMessageTitleLabel"),
                        MessageHeading = GetText("WorkflowInternalMinimumAccountHeaderLabel"),
                        DetailedMessage = GetText("WorkflowMinimumInternalAccountDescriptionLabel"),
                        NavigateToViewModel = null
                    });
            }

        }));

        public IMvxAsyncCommand MoveMoneyTransferExCommand => _moveMoneyTransferExCommand ?? (_moveMoneyTransferExCommand = new MvxAsyncCommand(async () =>
                                                                                              {
                                                                                                  // The source and destination filters are stored
                                                                                                  // before the metadata load; SetAccountMetadata
                                                                                                  // itself reads its filters from the injected
                                                                                                  // settings objects.
                                                                                                  _sourceFilterType = WorkFlowHelper.InternalAccountsFilter;
                                                                                                  _destinationFilterType = WorkFlowHelper.ExternalAccountsFilter;

                                                                                                  await SetAccountMetadata();

                                                                                                  // An external transfer opens if a verified external
                                                                                                  // exists, if a savings account is selected, or if
                                                                                                  // the primary account is selected and a savings
                                                                                                  // account exists. Example: primary DDA, no verified
                                                                                                  // externals, one savings account gives the workflow.
                                                                                                  if (_hasExternalAccountsVerified || _isSavingsAccountSelected ||
                                                                                                      (IsPrimaryAccount && _hasSavingsAccount))
                                                                                                  {
                                                                                                      await NavigationService.Navigate<MoveMoneyTransferExWorkflowViewModel, MoneyTransfer>(
                                                                                                          new MoneyTransfer(DisplayAccount.Account));
                                                                                                  }
                                                                                                  else
                                                                                                  {
                                                                                                      // Logged as a loaded event because it marks the
                                                                                                      // link-account screen being shown, not a tap.
                                                                                                      LogCommand("moveMoney.noVerifiedExternal", null, FunctionalLoggingEventType.loaded);

                                                                                                      // The fallback makes a fresh request for Unknown and
                                                                                                      // GLA account types, and all four booleans below
                                                                                                      // come from its CheckingAccounts.
                                                                                                      var externalAccountTypes = new[] { AccountType.Unknown, AccountType.GLA };
                                                                                                      var externalAccounts = await _accountService.GetAccounts(externalAccountTypes, true, false,
                                                                                                                                                               false);

                                                                                                      // The first account in either pending status, or
                                                                                                      // null when none is pending; the link screen
                                                                                                      // receives it together with the three booleans.
                                                                                                      var nonVerifiedAccount = externalAccounts.CheckingAccounts.FirstOrDefault(a =>
                                                                                                                                                                    a.Status == AccountStatus.PendingVerification ||
                                                                                                                                                                    a.Status == AccountStatus.PendingFundingVerification);

                                                                                                      // PendingFundingVerification marks accounts ready to
                                                                                                      // verify, PendingVerification marks accounts still
                                                                                                      // pending, and Active marks verified ones.
                                                                                                      var hasReadyToBeVerifiedExternals =
                                                                                                          externalAccounts.CheckingAccounts.Any(a =>
                                                                                                                                                    a.Status == AccountStatus.PendingFundingVerification);
                                                                                                      var hasPendingVerificationExternals =
                                                                                                          externalAccounts.CheckingAccounts.Any(a => a.Status == AccountStatus.PendingVerification);
                                                                                                      var hasVerifiedExternalAccount =
                                                                                                          externalAccounts.CheckingAccounts.Any(a => a.Status == AccountStatus.Active);

                                                                                                      var model = new ExternalTransferLinkAccountModel(nonVerifiedAccount, hasReadyToBeVerifiedExternals,
                                                                                                                                                       hasPendingVerificationExternals, hasVerifiedExternalAccount);
                                                                                                      await NavigationService.Navigate<ExternalTransferLinkAccountViewModel, ExternalTransferLinkAccountModel>(model);
                                                                                                  }
                                                                                              }));

        /// <summary>
        /// Unlike the external transfer, only a verified external account opens this workflow; a
        /// selected savings or primary account does not.
        /// </summary>
        public IMvxAsyncCommand AddMoneyTransferInCommand => _addMoneyTransferInCommand ?? (_addMoneyTransferInCommand = new MvxAsyncCommand(async () =>
                                                                                                {
                                                                                                    // Filters are the reverse of the external transfer:
                                                                                                    // external accounts as source, internal accounts as
                                                                                                    // destination.
                                                                                                    _sourceFilterType = WorkFlowHelper.ExternalAccountsFilter;
                                                                                                    _destinationFilterType = WorkFlowHelper.InternalAccountsFilter;

                                                                                                    await SetAccountMetadata();

                                                                                                    if (_hasExternalAccountsVerified)
                                                                                                    {
                                                                                                        // A person is fetched only when a verified external
                                                                                                        // exists; a null result ends the command with no
                                                                                                        // navigation.
                                                                                                        var person = await GetPerson();
                                                                                                        if (person == null)
                                                                                                            return;

                                                                                                        if (person.IsTrusted)
                                                                                                        {
                                                                                                            // DefaultTheDestination is false, as in the internal
                                                                                                            // transfer, so the workflow does not preselect a
                                                                                                            // destination.
                                                                                                            await NavigationService.Navigate<AddMoneyTransferInWorkflowViewModel, MoneyTransfer>(new MoneyTransfer(DisplayAccount.Account) { DefaultTheDestination = false });
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            await ConfirmActivateDebitCard();
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Same fallback as the external-transfer command,
                                                                                                        // logged under an add-money key, leading to the same
                                                                                                        // link-account screen.
                                                                                                        LogCommand("addMoney.noVerifiedExternal", null, FunctionalLoggingEventType.loaded);

                                                                                                        var externalAccountTypes = new[] { AccountType.Unknown, AccountType.GLA };
                                                                                                        var externalAccounts = await _accountService.GetAccounts(externalAccountTypes, true, false, false);

                                                                                                        var nonVerifiedAccount = externalAccounts.CheckingAccounts.FirstOrDefault(a =>
                                                                                                        a.Status == AccountStatus.PendingVerification ||
                                                                                                        a.Status == AccountStatus.PendingFundingVerification);

                                                                                                        var hasReadyToBeVerifiedExternals = externalAccounts.CheckingAccounts.Any(a => a.Status == AccountStatus.PendingFundingVerification);
                                                                                                        var hasPendingVerificationExternals = externalAccounts.CheckingAccounts.Any(a => a.Status == AccountStatus.PendingVerification);
                                                                                                        var hasVerifiedExternalAccount = externalAccounts.CheckingAccounts.Any(a => a.Status == AccountStatus.Active);

                                                                                                        var model = new ExternalTransferLinkAccountModel(nonVerifiedAccount, hasReadyToBeVerifiedExternals, hasPendingVerificationExternals, hasVerifiedExternalAccount);
                                                                                                        await NavigationService.Navigate<ExternalTransferLinkAccountViewModel, ExternalTransferLinkAccountModel>(model);
                                                                                                    }
                                                                                                }));

        /// <summary>
        /// Public wrapper over TrustedHelper.GetPerson; callers here treat a null result as failure
        /// and stop.
        /// </summary>
        public async Task<PersonResponse> GetPerson()
        {
            return await TrustedHelper.GetPerson(_userService);
        }

        private async Task<bool> SetAccountMetadata()
        {
            // The spinner stays up across all four awaits and is hidden once every flag is set,
            // or when a load throws.
            _userDialogs.ShowLoading();
            // The four loads run one after another. If one throws, the flags keep their previous
            // values and the exception reaches the calling command after the finally block hides
            // the spinner.
            try
            {
                // get all internal accounts
                var internalAccounts = await _workflowHelper.LoadFilteredAccounts(_moveMoneyTransferInSettings.SourceFilterType,
                                                                                  _moveMoneyTransferInSettings.SourceVerifiedOnly,
                                                                                  _accountService);

                // get external verified accounts
                var externalAccountsVerified = await _workflowHelper.LoadFilteredAccounts(_moveMoneyTransferExSettings.DestinationFilterType, true, _accountService);

                // look for unverified external accounts
                var externalAccountsNonVerified = await _workflowHelper.LoadFilteredAccounts(_moveMoneyTransferExSettings.DestinationFilterType,
                                                                                             false, _accountService);

                // look for Savings Accounts
                var savingsAccounts = await _workflowHelper.LoadFilteredAccounts(WorkFlowHelper.InternalSavingsAccountsFilter, false, _accountService, false);

                // populate fields
                _hasMinimumInternalAccounts = internalAccounts?.Count() >= 2;
                // For a null list, ?.Count() is null, and a lifted comparison with null is false,
                // so a missing list clears the flag. The internal flag above needs two accounts:
                // one gives false, two give true.
                _hasExternalAccountsNonVerified = externalAccountsNonVerified?.Count() > 0;
                _hasExternalAccountsVerified = externalAccountsVerified?.Count() > 0;
                // Same null rule: a null or empty savings list gives false, and one or more
                // savings accounts give true.
                _hasSavingsAccount = savingsAccounts?.Count() > 0 ? true : false;
            }
            finally
            {
                // Runs whether the loads succeed or throw, so the spinner never stays up after
                // this method exits.
                _userDialogs.HideLoading();
            }

            // Always returns true when it completes; callers await it only to sequence the flag
            // updates and ignore the value.
            return true;
        }

        /// <summary>
        /// Virtual so a subclass can replace the untrusted-user path used by the deposit-check and
        /// add-money flows.
        /// </summary>
        public virtual async Task ConfirmActivateDebitCard() => await RDCHelper.ConfirmActivateDebitCard(NavigationService);

        #region ICopyTextMixin

        /// <summary>
        /// Logs the log key passed in as a loaded event; the two properties below supply the keys
        /// for copying account and routing numbers.
        /// </summary>
        public System.Func<string, Task> CopyPerformed =>
            async (string logValue) =>
            {
                LogCommand(logValue, null, FunctionalLoggingEventType.loaded);
            };
        public string CopyAccountLogText => "quickActions.copyAccount";
        public string CopyRoutingLogText => "quickActions.copyRouting";

        #endregion
    }
}
