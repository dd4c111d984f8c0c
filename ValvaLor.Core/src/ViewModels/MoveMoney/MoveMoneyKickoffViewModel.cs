/*
 * Backs the move-money tab. Its commands send the user to bill pay, payment management,
 * transaction status, transfers, the link-account screen or money-to-money screens, depending on
 * the person's trust flag, the profile response and the loaded account lists. The account handed
 * to Prepare is kept and passed on as the source account for bill pay, transfers and status. The
 * transfer command first awaits SetAccountMetadata, which fills the account flags and, when there
 * is no verified external account, the account list and first unverified checking account. The
 * command then branches on those fields, so that call has to finish before any of them are read.
 * Each time the tab appears, the notification count is fetched on a background task and applied on
 * the main thread.
 */
using MvvmCross.Presenters;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Commands;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;


namespace ValvaLor.Core.ViewModels.MoveMoney
{
    public class MoveMoneyKickoffViewModel : RootTabBaseViewModel<Account>
    {
        protected override string CaptureId => String.Empty;
        private readonly IUserModel _userModel;
        private readonly WorkFlowHelper _workflowHelper;
        private readonly IAccountModel _accountModel;
        private readonly MoveMoneyTransferInSettings _moveMoneyTransferInSettings;
        private readonly MoveMoneyTransferExSettings _moveMoneyTransferExSettings;
        private readonly IDialogs _userDialogs;
        private readonly IMoneyModel _moneyModel;
        /// <summary>
        /// Set only by Prepare and never checked for null before it is forwarded to the bill pay,
        /// transfer and status screens.
        /// </summary>
        private Account _accountResponse;
        /// <summary>
        /// These four fields are refilled on each transfer command run and are read right after
        /// SetAccountMetadata returns.
        /// </summary>
        private bool _hasExternalAccountsVerified;
        private bool _hasSavingsAccount;
        /// <summary>
        /// Stays null when no checking account is in either pending status, or when the account
        /// list did not load.
        /// </summary>
        private Account _nonVerifiedAccount;
        private AccountsResponse _accounts;

        /// <summary>
        /// Runs two filtered account loads one after the other. A null result counts as empty,
        /// because a null int? compared with 0 gives false. The account list and the unverified
        /// account are fetched only when the verified external check finds nothing. It returns true
        /// on every path.
        /// </summary>
        private async Task<bool> SetAccountMetadata()
        {
            var externalAccountsVerified = await _workflowHelper.LoadFilteredAccounts(_moveMoneyTransferExSettings.DestinationFilterType, true, _accountModel, true);
            var savingsAccounts = await _workflowHelper.LoadFilteredAccounts(WorkFlowHelper.InternalAccountsFilter, false, _accountModel, true);

            _hasExternalAccountsVerified = externalAccountsVerified?.Count() > 0;
            _hasSavingsAccount = savingsAccounts?.Count() > 0;

            if (!_hasExternalAccountsVerified)
                await SetFirstUnverifiedAccount();

            return true;
        }

        public MoveMoneyKickoffViewModel(
            IAccountModel accountModel,
            IUserModel userModel,
            MoveMoneyTransferInSettings moveMoneyTransferInSettings,
            MoveMoneyTransferExSettings moveMoneyTransferExSettings,
            IDialogs userDialogs,
            IMoneyModel moneyModel)
        {
            // The helper is created here, not injected, so every instance has its own.
            _workflowHelper = new WorkFlowHelper();
            _accountModel = accountModel;
            _userModel = userModel;
            _userDialogs = userDialogs;
            _moneyModel = moneyModel;

            _moveMoneyTransferInSettings = moveMoneyTransferInSettings;
            // Both settings objects are reset at construction, so each kickoff instance starts
            // them from their reset state.
            _moveMoneyTransferInSettings.Reset();

            _moveMoneyTransferExSettings = moveMoneyTransferExSettings;
            _moveMoneyTransferExSettings.Reset();
        }

        public override async Task TabAppeared()
        {
            // Starts the count refresh without awaiting it, so the base TabAppeared is not held up
            // by the request.
            this.UpdateNotificationCount();
            await base.TabAppeared();
        }

        void UpdateNotificationCount()
        {
            Task.Run(async () => {
                var friendRequestCount = await _moneyModel.GetNotificationCount();
                // The result arrives on a worker thread, so the bound properties are set through
                // the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // For example, a count of 3 shows the dot and sets NotificationCount to 3,
                    // while 0 hides the dot.
                    ShowFriendRequestDot = friendRequestCount > 0;
                    NotificationCount = friendRequestCount;
                });
            });
        }

        private IMvxAsyncCommand _billPayCommand;
        public IMvxAsyncCommand BillPayCommand
        {
            get
            {
                // Built on first access and cached, so the view always binds to the same command.
                _billPayCommand = _billPayCommand ?? new MvxAsyncCommand(async () => {
                    PersonResponse person = await _userModel.GetPerson();
                    // A null person or a non-OK status goes to the error path. Otherwise a trusted
                    // person goes to bill pay and anyone else gets the debit-card activation
                    // prompt.
                    if (person?.StatusCode == HttpStatusCode.OK)
                    {
                        if(person.IsTrusted)  {

                            await NavigationService.Navigate<MoveMoneyBillPayWorkflowViewModel, BillPayWorkflowModel>(new BillPayWorkflowModel()
                            {
                                Source = _accountResponse
                            });
                        } else {
                            await RDCHelper.ConfirmActivateDebitCard(NavigationService);
                        }
                    }
                    else
                    {
                        await _logService.ShowError(this, String.Empty, person, ErrorType.MoveMoneyBillPay_GetPersonFail);
                    }
                });
                return _billPayCommand;
            }
        }

        private IMvxAsyncCommand _managePaymentsCommand;
        public IMvxAsyncCommand ManagePaymentsCommand
        {
            get
            {
                _managePaymentsCommand = _managePaymentsCommand ?? new MvxAsyncCommand(async () => {
                    // Opens payment management on its Payees tab.
                    await this.NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.Payees);
                });
                
                return _managePaymentsCommand;
            }
        }

        private bool _showFriendRequestDot;
        public bool ShowFriendRequestDot
        {
            get { return _showFriendRequestDot; }
            set { this.SetProperty(ref _showFriendRequestDot, value); }
        }
        private int _notificationCount;
        public int NotificationCount
        {
            get { return _notificationCount; }
            set { this.SetProperty(ref _notificationCount, value); }
        }

        public override async Task Initialize() {
            await base.Initialize();

            // Logged once base initialization has finished.
            LogCommand("nav.moveMoney", null, FunctionalLoggingEventType.loaded);
        }

        public override void Prepare(Account parameter)
        {
            // Only stores the account; no data is loaded until a command runs.
            _accountResponse = parameter;
        }

        public async Task SetFirstUnverifiedAccount()
        {
            var accountTypes = new[]
            {
                AccountType.Checking, AccountType.Savings
            };
            // Both checking and savings are requested, but only CheckingAccounts is searched below
            // and in the transfer command.
            this._accounts = await _accountModel.GetAccounts(accountTypes);

            // Set _nonVerifiedAccount field to the first Checking account that is pending name verification or micro deposit send
            this._nonVerifiedAccount = this._accounts?.CheckingAccounts
                ?.FirstOrDefault(a => a != null && (a.Status == AccountStatus.PendingNameVerification
                                                    || a.Status == AccountStatus.PendingMicroDepositSend));
        }

        private IMvxAsyncCommand _transferExCommand;
        public IMvxAsyncCommand TransferExCommand
        {
            get
            {
                _transferExCommand = _transferExCommand ?? new MvxAsyncCommand(async () => {
                    LogCommand("home.selectedAccount.actions.transferMoney", null, FunctionalLoggingEventType.clicked);

                    // The loading dialog is disposed when the using block ends, including when an
                    // awaited call throws.
                    using (_userDialogs.Loading())
                    {
                        await SetAccountMetadata();

                        // Branch order matters. A non-empty internal-filter list navigates with no
                        // trust check. Otherwise a verified external account needs a trusted
                        // person. Otherwise the link-account screen is shown. For example, no
                        // internal accounts plus one verified external account plus an untrusted
                        // person leads to the activation prompt.
                        if (_hasSavingsAccount)
                        {
                            await NavigationService.Navigate<MoveMoneyTransferExWorkflowViewModel, MoneyTransfer>(new MoneyTransfer(_accountResponse));
                        }
                        else if (_hasExternalAccountsVerified)
                        {
                            var person = await _userModel.GetPerson();
                            // A null person ends the command with no navigation; the dialog just
                            // closes.
                            if (person != null)
                            {
                                if (person.IsTrusted)
                                {
                                    await NavigationService.Navigate<MoveMoneyTransferExWorkflowViewModel, MoneyTransfer>(new MoneyTransfer(_accountResponse));
                                }
                                else
                                {
                                    // Goes through the virtual method so a subclass can replace
                                    // the prompt.
                                    await ConfirmActivateDebitCard();
                                }
                            }
                        }
                        else
                        {
                            LogCommand("moveMoney.noVerifiedExternal", null, FunctionalLoggingEventType.loaded);

                            // These flags read the _accounts list loaded during
                            // SetAccountMetadata. If it is null, each flag falls back to false.
                            var hasPendingNameVerification =
                                this._accounts?.CheckingAccounts?.Any(a => a.Status == AccountStatus.PendingNameVerification) ?? false;
                            var hasPendingMicroDepositSend =
                                this._accounts?.CheckingAccounts?.Any(a => a.Status == AccountStatus.PendingMicroDepositSend) ?? false;
                            var hasDenied =
                                this._accounts?.CheckingAccounts?.Any(a => a.Status == AccountStatus.Denied) ?? false;

                            // _nonVerifiedAccount may be null here. The flags still describe every
                            // checking account, not just the first match.
                            var externalTransferLinkAccountModel = new ExternalTransferLinkAccountModel(this._nonVerifiedAccount,
                                hasPendingNameVerification, hasPendingMicroDepositSend, hasDenied);

                            await NavigationService.Navigate<ExternalTransferLinkAccountViewModel, ExternalTransferLinkAccountModel>(externalTransferLinkAccountModel);
                        }
                    }
                });

                return _transferExCommand;
            }
        }

        /// <summary>
        /// Virtual so the prompt shown to untrusted users in the transfer flow can be overridden.
        /// </summary>
        public virtual async Task ConfirmActivateDebitCard()
        {
            await RDCHelper.ConfirmActivateDebitCard(NavigationService);
        }

        private IMvxAsyncCommand _transactionStatusCommand;
        public IMvxAsyncCommand TransactionStatusCommand
        {
            get
            {
                _transactionStatusCommand = _transactionStatusCommand ?? new MvxAsyncCommand(async () => {
                    // Opens payment status on its Completed tab for the prepared account.
                    await this.NavigationService.Navigate<ManagePaymentStatusViewModel, ManagePaymentContainer>(
                        new ManagePaymentContainer()
                        {
                            Account = _accountResponse,
                            Tab = ManageStatusTab.Completed
                        });
                });
                return _transactionStatusCommand;
            }
        }
        private IMvxAsyncCommand _m2mcommand;
        public IMvxAsyncCommand M2MCommand
        {
            get
            {
                _m2mcommand = _m2mcommand ?? new MvxAsyncCommand(async () => {
                    PersonProfileResponse currentPerson = await _moneyModel.GetCurrent();
                    
                    // A null profile ends the command with no navigation and no message.
                    if (currentPerson == null) return;

                    // This code is checked before Acknowledgement, so it takes precedence. When
                    // Code is 79999, the feature-unavailable screen is shown whatever the
                    // acknowledgement says.
                    if(currentPerson.Code == 79999) {
                        await NavigationService.Navigate<FeatureUnavailableViewModel>();
                    }
                    else if (currentPerson.Acknowledgement)
                    {
                        await NavigationService.Navigate<M2MDashboardViewModel>();
                    } else {
                        await NavigationService.Navigate<M2MIntroductionViewModel>();
                    }
                });
                return _m2mcommand;
            }
        }
    }
}
