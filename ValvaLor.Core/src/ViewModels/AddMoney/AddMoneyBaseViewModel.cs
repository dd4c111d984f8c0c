/*
 * Shared base for Add Money screens: it keeps the account passed to Prepare and exposes three
 * lazily created commands. The transfer-in command first loads verified external accounts under a
 * loading dialog. With at least one, it checks whether the person is trusted and then opens either
 * the transfer workflow or debit-card activation. With none, it fetches account link statuses and
 * opens the link-account screen. The check-deposit command runs the same trust check plus a
 * camera-permission gate, and the direct-deposit command hands off to a mixin navigation helper.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.DepositCheck;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money.AddMoney;
using MvvmCross.Commands;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.AddMoney
{
    /// <summary>
    /// Abstract base whose Account parameter arrives through Prepare; the mixin interfaces supply
    /// the CheckCameraPermissions and DirectDepositQuickNavigate extension calls made on this.
    /// </summary>
    public abstract class AddMoneyBaseViewModel : RootTabBaseViewModel<Account>, ICameraPermissionMixin, IClickSwitchMixin
    {    
        private readonly WorkFlowHelper _workflowHelper;
        protected readonly IAccountModel _accountService;
        protected Account _account;
        protected readonly IDialogs _userDialogs;
        private readonly IPlatformService _platformService;
        private readonly IPermissions _permission;
        private readonly IUserModel _userService;
        private readonly AddMoneyTransferInSettings _addMoneyTransferInSettings;
        private readonly ValvaLor.Core.Settings _settings;
        private readonly IClickSwitchModel _clickSwitchModel;
        private bool _hasExternalAccountsNonVerified;
        private bool _hasExternalAccountsVerified;

        protected override string CaptureId => string.Empty;

        public AddMoneyBaseViewModel(IAccountModel accountService ,
                                        AddMoneyTransferInSettings addMoneyTransferInSettings,
                                        IPermissions permission,
                                        IPlatformService platformService,
                                        IUserModel userService,
                                        IDialogs userDialogs,
                                        ValvaLor.Core.Settings settings,
                                        IClickSwitchModel clickSwitchModel)
        {
            _permission = permission;
            _platformService = platformService;
            _userService = userService;
            _accountService = accountService;
            _addMoneyTransferInSettings = addMoneyTransferInSettings;
            _userDialogs = userDialogs;
            _workflowHelper = new WorkFlowHelper();
            // The shared transfer-in settings are reset once, at construction, before any command
            // reads SourceFilterType from them.
            _addMoneyTransferInSettings.Reset();
            _settings = settings;
            _clickSwitchModel = clickSwitchModel;
        }

        public override void Prepare(Account parameter)
        {
            // Every command reads this field, so Prepare must run before they execute; until then
            // it is null.
            _account = parameter;
        }

        /// <summary>
        /// Sets _hasExternalAccountsVerified to indicate if the customer has verified External accounts.
        /// </summary>
        private async Task<bool> SetAccountMetadata()
        {
            _userDialogs.ShowLoading();
            try
            {
                var externalAccountsVerified = await _workflowHelper.LoadFilteredAccounts(_addMoneyTransferInSettings.SourceFilterType
                    , true
                    , _accountService
                    , true);
                
                // A null result lifts the comparison to false, as does an empty one; for example 0
                // accounts gives false and 2 gives true.
                _hasExternalAccountsVerified = externalAccountsVerified?.Count() > 0;
            }
            finally
            {
                // This runs whether or not the load succeeds; the caller's finally block then
                // disposes its own loading dialog.
                _userDialogs.HideLoading();
            }

            // The result is always true; a failed load instead throws out of this method after the
            // finally block runs.
            return true;
        }

        private IMvxAsyncCommand _transferInCommand;
        /// <summary>
        /// The ??= builds the command on first access and returns the same instance afterwards.
        /// </summary>
        public IMvxAsyncCommand TransferInCommand => _transferInCommand ??= new MvxAsyncCommand(async () =>
        {
            LogCommand("home.selectedAccount.actions.inboundExternalTransfer", null, FunctionalLoggingEventType.clicked);
            
            // show a spinner
            var dialog = _userDialogs.Loading(null, null, null, true);
            try
            {
                await SetAccountMetadata();
                
                if (_hasExternalAccountsVerified)
                {
                    //Check if customer is trusted
                    var response = await GetPerson();

                    // A null response also takes this branch, because null != OK is true; this
                    // makes the response.IsTrusted read below safe.
                    if (response?.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, response, Helpers.ErrorType.AddMoney_GetPerson, "Shared", "GenericAPIError");
                    }
                    else if (response.IsTrusted)
                    {
                        // The transfer is seeded from the prepared account with
                        // DefaultTheDestination turned off.
                        await NavigationService.Navigate<AddMoneyTransferInWorkflowViewModel, MoneyTransfer>(new MoneyTransfer(_account) { DefaultTheDestination = false});

                    }
                    else //debit card activation
                    {                        
                        await ConfirmActivateDebitCard();
                    }
                    
                }
                else
                {
                    LogCommand("addMoney.NoVerifiedExternal", null, FunctionalLoggingEventType.loaded);
                    // With no verified external account, External and NoFeeATM accounts are
                    // fetched so the link screen can show how far linking has progressed.
                    AccountType[] typeFilters = new AccountType[] { AccountType.External, AccountType.NoFeeATM };
                    var accountsResponse = await _accountService.GetAccounts(typeFilters, true, false, false, true);
                    // ext is the first checking account in either micro-deposit state; with
                    // statuses [WaitingCSAction, MicroDepositCoolOffPeriod] it is the second
                    // account, and the flags below become true, false and true.
                    var ext = accountsResponse?.CheckingAccounts?.FirstOrDefault(a => a.Status == AccountStatus.CustomerFinishedWaitingMicroDepositResponse || a.Status == AccountStatus.MicroDepositCoolOffPeriod);
                    var custFisInstWaitingMicroDeposits = accountsResponse?.CheckingAccounts?.Any(a => a.Status == AccountStatus.MicroDepositCoolOffPeriod);
                    var custFisInstWaitingMicroDepositResponse = accountsResponse?.CheckingAccounts?.Any(a => a.Status == AccountStatus.CustomerFinishedWaitingMicroDepositResponse);
                    var waitingCSAction = accountsResponse?.CheckingAccounts?.Any(a => a.Status == AccountStatus.WaitingCSAction);
                    // Each flag falls back to false when the response or its CheckingAccounts is
                    // null, and ext may be null as well.
                    var externalTransferLinkAccount = new ExternalTransferLinkAccountModel(ext, custFisInstWaitingMicroDeposits ?? false, custFisInstWaitingMicroDepositResponse ?? false, waitingCSAction ?? false);

                    await NavigationService.Navigate<ExternalTransferLinkAccountViewModel, ExternalTransferLinkAccountModel>(externalTransferLinkAccount);
                }
            }
            finally
            {
                dialog?.Dispose();
            }
        });

        /// <summary>
        /// Both trust checks in this class go through this method, which delegates to
        /// TrustedHelper.
        /// </summary>
        public async Task<PersonResponse> GetPerson()
        {
            return await TrustedHelper.GetPerson(_userService);
        }

        private IMvxAsyncCommand _directDepositCommand;
        public IMvxAsyncCommand DirectDepositCommand => _directDepositCommand ??= new MvxAsyncCommand(async () =>
        {
            LogCommand("home.selectedAccount.actions.setupDirectDeposit",null, FunctionalLoggingEventType.clicked);
            // The second event carries a JSON payload recording that the request came from Add
            // Money.
            LogCommand("nav.directDeposit", "{\"source\": \"addMoney\"}" ,FunctionalLoggingEventType.clicked);
            await this.DirectDepositQuickNavigate(NavigationService, _userDialogs, _clickSwitchModel, _logService, string.Empty); 
        });

        private IMvxAsyncCommand _depositCheckCommand;
        public IMvxAsyncCommand DepositCheckCommand => _depositCheckCommand ??= new MvxAsyncCommand(async () =>
        {
            //Check if customer is trusted
            var response = await GetPerson();

            if (response?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, Helpers.ErrorType.AddMoney_DepositGetPerson, "Shared", "GenericAPIError");
            }
            else if (response.IsTrusted)
            {
                // Navigation happens only when the permission check returns true; otherwise the
                // user stays on this screen.
                if (await this.CheckCameraPermissions(_permission, _settings, _platformService, _deviceStore, _userDialogs, NavigationService, GetText))
                {
                    await NavigationService.Navigate<DepositCheckTransferInWorkflowViewModel, Account>(_account);
                }
            }
            else //debit card activation
            {
                await ConfirmActivateDebitCard();
            }

        });

        /// <summary>
        /// This is virtual so a subclass can replace the untrusted-person path that both commands
        /// take.
        /// </summary>
        public virtual async Task ConfirmActivateDebitCard()
        {
            await RDCHelper.ConfirmActivateDebitCard(NavigationService);
        }        
    }
}
