/*
 * Drives a modal where the user picks one account from two lists, internal accounts and verified
 * external checking accounts, and hands it back to the screen that opened it. Prepare copies the
 * header texts and the previously selected account id from the navigation parameter. ViewAppearing
 * then loads both lists under a skeleton placeholder, retrying on failure or logging out. Each
 * load keeps the filtered account sequence in a field and builds display cells from it, so a
 * tapped cell's id can be mapped back to its account. A tap or the back command closes the modal
 * with an (account, account, selection type) tuple.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class AccountMultiSelectionViewModel : BaseViewModel<AccountSelectionModel, (Account selectedSourceAccount, Account selectedDestinationAccount, AccountSelectionType accountSelectionType)>
    {
        WorkFlowHelper _workflowHelper;

        IAccountModel _accountService;
        ILoginStateMachine _loginState;

        private Account _selectedSourceAccount;
        private Account _selectedDestinationAccount;

        /// <summary>
        /// Filtered account sequences from the last load pass. Null means that load did not
        /// succeed, which the retry loop checks. They are deferred LINQ queries, so each
        /// enumeration re-applies the status filter over the response arrays.
        /// </summary>
        private IEnumerable<Account> _internalAccountList;
        private IEnumerable<Account> _externalAccountList;

        public MvxObservableCollection<AccountDetailCellViewModel> InternalAccounts
        {
            get => _internalAccounts;
            set => SetProperty(ref _internalAccounts, value);
        }

        public MvxObservableCollection<AccountDetailCellViewModel> ExternalAccounts
        {
            get => _externalAccounts;
            set => SetProperty(ref _externalAccounts, value);
        }

        /// <summary>
        /// Readonly and set to true, so LoadExternalAccounts keeps only checking accounts in
        /// Verified status.
        /// </summary>
        private readonly bool _destinationVerifiedOnly = true;

        protected override string CaptureId => string.Empty;


        private MvxObservableCollection<AccountDetailCellViewModel> _internalAccounts = new MvxObservableCollection<AccountDetailCellViewModel>();
        private MvxObservableCollection<AccountDetailCellViewModel> _externalAccounts = new MvxObservableCollection<AccountDetailCellViewModel>();

        private string _heroTextHighlight = "";
        private string _heroText = "";

        public string HeroTextHighlight
        {
            get => _heroTextHighlight;
            set => SetProperty(ref _heroTextHighlight, value);
        }
        public string HeroText
        {
            get => _heroText;
            set => SetProperty(ref _heroText, value);
        }

        /// <summary>
        /// Id passed in by the opener. The matching cell is drawn in SelectedContinue state, and
        /// both select commands ignore taps on it.
        /// </summary>
        private long? _previouslySelectedAccountId;
        public long? PreviouslySelectedAccountId
        {
            get => _previouslySelectedAccountId;
            set => SetProperty(ref _previouslySelectedAccountId, value);
        }

        private readonly IDialogs _userDialogs;

        /// <summary>
        /// WorkFlowHelper is created here rather than injected. It supplies the per-type account
        /// icons used by both loads.
        /// </summary>
        public AccountMultiSelectionViewModel(IAccountModel accountService, IDialogs userDialogs, ILoginStateMachine loginStateMachine)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
            _workflowHelper = new WorkFlowHelper();
            _loginState = loginStateMachine;
        }

        /// <summary>
        /// A null parameter returns early, leaving the title and hero texts at their initial values
        /// and no previously selected id.
        /// </summary>
        public override void Prepare(AccountSelectionModel parameter)
        {
            if (parameter == null)
            {
                return;
            }

            Title = parameter.Title;
            HeroText = parameter.HeroText;
            HeroTextHighlight = parameter.HeroHighlight;
            PreviouslySelectedAccountId = parameter.PreviouslySelectedAccountId;
        }

        /// <summary>
        /// This is async void, so nothing awaits it. The finally block stops the skeleton whether
        /// loading ends in success, logout or an exception, and the skeleton stays up while a retry
        /// dialog is open.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            StartSkeletonLoading();
            try
            {
                await LoadAndVerifyAccounts();
            }
            finally
            {
                StopSkeletonLoading();
            }
        }

        private async Task LoadAndVerifyAccounts()
        {
            // The cell collections are cleared on every load pass because ViewAppearing runs
            // again when returning from a pushed screen such as the link flow. Without the clear,
            // cells would be appended twice.
            var shouldContinueLoadAttempt = true;

            // The loop repeats until both loads succeed or the user declines the retry, in which
            // case the session is logged out. Each pass clears the cells and lists before loading
            // again, so a partly successful earlier pass leaves no duplicates.
            while (shouldContinueLoadAttempt)
            {
                InternalAccounts.Clear();
                ExternalAccounts.Clear();
                _internalAccountList = null;
                _externalAccountList = null;

                // Internal accounts load first, then external. Each load sets its field only on an
                // OK response, so either can fail on its own.
                await LoadInternalAccounts();
                await LoadExternalAccounts();

                // Both lists must be non-null. A failure on either side leads to the retry dialog
                // even if the other side loaded, and the next pass reloads both.
                if (_internalAccountList != null && _externalAccountList != null)
                {
                    shouldContinueLoadAttempt = false;
                }
                else
                {
                    var retry = await ShowRetryDialog();
                    if (!retry)
                    {
                        shouldContinueLoadAttempt = false;
                        // Declining a retry ends the loop with the cell lists empty and asks the
                        // login state machine to log out.
                        _loginState.Trigger(LoginTrigger.Logout);
                    }
                }
            }
        }

        private async Task<bool> ShowRetryDialog()
        {
            // The loop reads a true result as a request to retry. All four strings come from the
            // DashboardViewModel text section.
            return await _userDialogs.ConfirmAsync(
                message: GetText("DashboardViewModel", "AccountLoadErrorMessage"),
                title: GetText("DashboardViewModel", "AccountLoadErrorTitle"),
                okText: GetText("DashboardViewModel", "AccountLoadErrorRetry"),
                cancelText: GetText("DashboardViewModel", "AccountLoadErrorCancel"));
        }

        async Task LoadInternalAccounts()
        {
            AccountsResponse profile = await _accountService.GetAccounts(WorkFlowHelper.InternalAccountsFilter);

            // A null response or any status other than 200 OK leaves _internalAccountList null,
            // which the retry loop treats as a failure.
            if (profile != null && profile.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Only checking accounts in Approved, Frozen or Closed status are kept, while
                // savings accounts are added with no status check. Example: checkings A (Approved)
                // and B (Verified) plus savings S give the list A, S.
                var checkings = profile.CheckingAccounts?.Where(s => s.Status == AccountStatus.Approved || s.Status == AccountStatus.Frozen || s.Status == AccountStatus.Closed);
                // Missing checking or savings arrays are replaced by empty sequences, so an OK
                // response always yields a non-null, possibly empty, list.
                _internalAccountList = (checkings ?? Enumerable.Empty<Account>()).Concat(profile.SavingsAccounts ?? Enumerable.Empty<Account>());

                if (_internalAccountList != null)
                {
                    // ToList runs the query once to build the cells. A cell whose id equals the
                    // previous selection gets SelectedContinue, and every other cell gets Default.
                    InternalAccounts.AddRange(_internalAccountList.Select(account => new AccountDetailCellViewModel
                    {
                        AccountId = account.Id,
                        ItemState = _previouslySelectedAccountId == account.Id ? MenuItemState.SelectedContinue : MenuItemState.Default,
                        AccountNumber = account.AccountNumber,
                        Name = account.Name,
                        Detail = account.RoutingNumber,
                        Amount = account.AvailableBalance,
                        AccountType = account.Type.GetDescription(),
                        Type = account.Type,
                        AccountIcon = _workflowHelper.AccountDisplayIcon(account.Type).ForceTitleCase()
                    }).ToList());
                }
            }
        }

        async Task LoadExternalAccounts()
        {
            AccountsResponse profile = await _accountService.GetAccounts(WorkFlowHelper.ExternalAccountsFilter);

            if (profile != null && profile.StatusCode == System.Net.HttpStatusCode.OK)
            {
                if (_destinationVerifiedOnly)
                {
                    // An OK response with a null CheckingAccounts array leaves the list null, so
                    // the load counts as failed. Example: checkings C (Verified) and D (Closed)
                    // give only C.
                    _externalAccountList = profile.CheckingAccounts?.Where(s => s.Status == AccountStatus.Verified);
                }
                else
                {
                    _externalAccountList = profile.CheckingAccounts;
                }

                if (_externalAccountList != null)
                {
                    ExternalAccounts.AddRange(_externalAccountList.Select(account => new AccountDetailCellViewModel
                    {
                        AccountId = account.Id,
                        ItemState = _previouslySelectedAccountId == account.Id ? MenuItemState.SelectedContinue : MenuItemState.Default,
                        AccountNumber = account.AccountNumber,
                        Name = account.Name,
                        Detail = account.RoutingNumber,
                        Amount = account.AvailableBalance,
                        AccountType = account.Type.GetDescription(),
                        Type = account.Type,
                        AccountIcon = _workflowHelper.AccountDisplayIcon(account.Type).ForceTitleCase()
                    }).ToList());
                }
            }
        }

        /// <summary>
        /// This property is expression-bodied, so each read builds a new command, unlike the cached
        /// link and back commands.
        /// </summary>
        public IMvxAsyncCommand<AccountDetailCellViewModel> InternalAccountSelectCommand => new MvxAsyncCommand<AccountDetailCellViewModel>(async account =>
        {
            if (account == null)
                return;

            //in case a user taps the same account that was selected to originate a transaction
            if (account.AccountId == _previouslySelectedAccountId)
                return;

            // Maps the tapped cell back to its account by id. SingleOrDefault returns null if no
            // account matches and throws if two accounts share the id.
            _selectedSourceAccount = _internalAccountList.SingleOrDefault(a => a.Id == account.AccountId);

            // Returns the chosen account in the first tuple slot, with Internal marking which list
            // it came from.
            await NavigationService.Close((_selectedSourceAccount, _selectedDestinationAccount, AccountSelectionType.Internal));
        });

        public IMvxAsyncCommand<AccountDetailCellViewModel> ExternalAccountSelectCommand => new MvxAsyncCommand<AccountDetailCellViewModel>(async account =>
        {
            if (account == null)
                return;

            //in case a user taps the same account that was selected to originate a transaction
            if (account.AccountId == _previouslySelectedAccountId)
                return;

            // External picks also go into the source-account field and the first tuple slot. Only
            // the External marker tells the opener which list was used.
            _selectedSourceAccount = _externalAccountList.SingleOrDefault(a => a.Id == account.AccountId);

            await NavigationService.Close((_selectedSourceAccount, _selectedDestinationAccount, AccountSelectionType.External));
        });

        private IMvxAsyncCommand _linkExternalCommand;
        /// <summary>
        /// The command is built on first read and then cached in the backing field.
        /// </summary>
        public IMvxAsyncCommand LinkExternalCommand => _linkExternalCommand ?? (_linkExternalCommand = new MvxAsyncCommand(async () =>
        {
            Account account = await _accountService.GetPrimaryCheckingAccount(true);

            // A restricted primary checking account sends the user to the restricted-account
            // screen instead of the link flow. A null account is not treated as restricted and
            // goes on to the warning screen.
            if (account?.IsRestricted == true)
            {
                await NavigationService.Navigate<RestrictedAccountUnavailableViewModel>();
                return;
            }

            await NavigationService.Navigate<LinkExternalAccountWarningViewModel>();
        }));

        private IMvxAsyncCommand _backCommand;

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            // Dismissal closes with both accounts null and the External marker, so the opener can
            // tell a cancel from a pick by the null first slot.
            await NavigationService.Close(((Account)null, (Account)null, AccountSelectionType.External));
        }));
    }
}
