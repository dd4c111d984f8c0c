/*
 * Backs a modal where the user picks one of their checking or savings accounts, loaded from the
 * account model by the type filter and verified-only flag that Prepare stores. ViewAppearing shows
 * a skeleton while VerifyAccountLoad calls LoadAccounts repeatedly, asking the user to retry
 * whenever no list was produced and logging out if they decline. LoadAccounts keeps the filtered
 * raw accounts in _accountList and publishes a cell view model for each one through Accounts.
 * AccountSelectCommand maps the tapped cell back to its raw account in _accountList and closes the
 * modal with that account, plus the remaining account when exactly two were offered.
 * LinkExternalCommand routes to an external-account linking warning, or to a restricted screen
 * when the primary checking account is restricted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Exceptions;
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

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// The close result is a pair: the account the user tapped, and a second account that is filled
    /// in only when the list held exactly two accounts.
    /// </summary>
    public class AccountSelectionViewModel : BaseViewModel<AccountSelectionModel, (ValvaLor.Api.Models.Account selectedAccount, ValvaLor.Api.Models.Account selectedAccount2)>
    {
        private readonly WorkFlowHelper _workflowHelper;
        private readonly IAccountModel _accountService;
        private readonly ILoginStateMachine _loginState;
        
        private ValvaLor.Api.Models.Account _selectedAccount;
        /// <summary>
        /// Lazily evaluated query over the response lists, kept so the selection command can find
        /// the raw account behind a tapped cell; a null value is what VerifyAccountLoad treats as a
        /// failed load.
        /// </summary>
        private IEnumerable<ValvaLor.Api.Models.Account> _accountList;
        private AccountType[] _accountTypeFilter;
        private IList<AccountDetailCellViewModel> _accounts;
        private string _heroTextHighlight = "";
        private string _heroText = "";
        private string _heading = "";
        /// <summary>
        /// Nullable; when null, no cell is marked selected and every tap is treated as a new
        /// choice.
        /// </summary>
        private long? _previouslySelectedAccountId;
        private bool _verifiedOnly;
        private bool _shouldShowLinkExternalButton;
        private readonly IDialogs _userDialogs;
        private IMvxAsyncCommand _linkExternalCommand;
        private IMvxAsyncCommand<AccountDetailCellViewModel> _accountSelectCommand;
        
        public IList<AccountDetailCellViewModel> Accounts
        {
            get => _accounts;
            set => SetProperty( ref _accounts, value );
        }

        protected override string CaptureId => string.Empty;

        public string HeroTextHighlight
        {
            get => _heroTextHighlight;
            set => SetProperty( ref _heroTextHighlight, value );
        }

        public string HeroText
        {
            get => _heroText;
            set => SetProperty( ref _heroText, value );
        }

        public string Heading
        {
            get => _heading;
            set => SetProperty( ref _heading, value );
        }
        
        public long? PreviouslySelectedAccountId
        {
            get => _previouslySelectedAccountId;
            set => SetProperty( ref _previouslySelectedAccountId, value );
        }

        public bool ShouldShowLinkExternalButton
        {
            get => _shouldShowLinkExternalButton;
            set => SetProperty( ref _shouldShowLinkExternalButton, value );
        }
        
        public AccountSelectionViewModel( IAccountModel accountService, IDialogs userDialogs, ILoginStateMachine loginStateMachine ) : base()
        {
            _workflowHelper = new WorkFlowHelper();
            _accountService = accountService;
            _loginState = loginStateMachine;
            _userDialogs = userDialogs;
        }

        public override void Prepare( AccountSelectionModel parameter )
        {
            // With no parameter, the texts stay empty, no type filter is passed to GetAccounts and
            // the verified-only filter is off.
            if ( parameter == null ) return;
            
            Title = parameter.Title;
            HeroText = parameter.HeroText;
            HeroTextHighlight = parameter.HeroHighlight;
            // A null heading stays null instead of throwing.
            Heading = parameter.Heading?.ToUpper();
            PreviouslySelectedAccountId = parameter.PreviouslySelectedAccountId;
            _accountTypeFilter = parameter.AccountTypeFilter;
            _verifiedOnly = parameter.VerifiedOnly;
        }
        
        /// <summary>
        /// The skeleton stays up for the whole load, including any time spent on the retry dialog,
        /// and the finally block stops it even if the load throws.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            StartSkeletonLoading();
            try
            {
                await VerifyAccountLoad();
            }
            finally
            {
                StopSkeletonLoading();
            }
        }

        private async Task VerifyAccountLoad()
        {
            var shouldContinueLoadAttempt = true;
            // Loops until a load leaves _accountList non-null or the user declines a retry, so the
            // modal never stays open on an empty result without asking.
            while ( shouldContinueLoadAttempt )
            {
                await LoadAccounts();
                if ( _accountList != null  )
                {
                    shouldContinueLoadAttempt = false;
                }
                else
                {
                    var retry = await ShowRetryDialog();
                    if ( !retry )
                    {
                        shouldContinueLoadAttempt = false;
                        // Declining a retry logs the user out instead of leaving the selection
                        // screen without accounts.
                        _loginState.Trigger( LoginTrigger.Logout );
                    }
                }
            }
        }
        
        private async Task<bool> ShowRetryDialog()
        {
            // The error texts come from the dashboard's resource section, not this view model's
            // own section.
            const string resource = "DashboardViewModel";
            return await _userDialogs.ConfirmAsync(
                message: GetText( resource, "AccountLoadErrorMessage" ),
                title: GetText( resource, "AccountLoadErrorTitle" ),
                okText: GetText( resource, "AccountLoadErrorRetry" ),
                cancelText: GetText( resource, "AccountLoadErrorCancel" ) );
        }

        private async Task LoadAccounts()
        {
            try
            {
                var accountResponse = await _accountService.GetAccounts( _accountTypeFilter ).ConfigureAwait( false );

                // A null response or any status other than 200 leaves _accountList and Accounts
                // unchanged.
                if ( accountResponse?.StatusCode == HttpStatusCode.OK )
                {
                    if ( _verifiedOnly )
                    {
                        // When CheckingAccounts is null, the null-conditional makes the whole
                        // expression null, so the load counts as failed even if savings accounts
                        // exist; a null savings list is replaced by an empty sequence.
                        _accountList = accountResponse.CheckingAccounts?.Where( s => s.Status == AccountStatus.Verified ).Concat(
                            accountResponse.SavingsAccounts?.Where( s => s.Status == AccountStatus.Verified ) ?? Enumerable.Empty<ValvaLor.Api.Models.Account>() );

                        // The link-external button appears only in verified-only mode, and nothing
                        // in this class sets it back to false.
                        ShouldShowLinkExternalButton = true;
                    }
                    else
                    {
                        _accountList = accountResponse.CheckingAccounts.Concat(
                            accountResponse.SavingsAccounts ?? Enumerable.Empty<ValvaLor.Api.Models.Account>() );
                    }

                    // The recipient filter is applied after the verified filter, so both
                    // conditions must hold when both options are set.
                    if ( _accountTypeFilter?.Contains( AccountType.OutboundTransferRecipient ) == true )
                    {
                        _accountList = _accountList?.Where( s => s.Status == AccountStatus.External || s.Status == AccountStatus.Open || s.Status == AccountStatus.Close );
                    }
                
                    if (_accountList is null) 
                    {
                        return;
                    }
                    // Each account becomes one cell, marked Selected only when its Id equals
                    // PreviouslySelectedAccountId; for example, with a previous Id of 42, only the
                    // account with Id 42 starts selected.
                    Accounts = _accountList.Select( account => new AccountDetailCellViewModel
                    {
                        AccountId = account.Id,
                        ItemState = PreviouslySelectedAccountId == account.Id ? MenuItemState.Selected : MenuItemState.Deselected,
                        AccountNumber = account.AccountNumber,
                        Name = account.Name,
                        Detail = account.RoutingNumber,
                        Amount = account.AvailableBalance,
                        AccountType = account.Type.GetDescription(),
                        Type = account.Type,
                        AccountIcon = _workflowHelper.AccountDisplayIcon( account.Type ).ForceTitleCase()
                    } ).ToList();
                }
            }
            catch ( Exception ex )
            {
                // The exception is logged and swallowed, so VerifyAccountLoad judges the outcome
                // only by whether _accountList is null.
                var exceptions = ex.FlattenAndExtract();
                LogHandledExceptionAppCenter( exceptions.ToList() );
            }
        }

        private AccountDetailCellViewModel AccountToVm(ValvaLor.Api.Models.Account account) {
            return new AccountDetailCellViewModel
            {
                AccountId = account.Id,
                ItemState = PreviouslySelectedAccountId == account.Id ? MenuItemState.Selected : MenuItemState.Deselected,
                AccountNumber = account.AccountNumber,
                Name = account.Name,
                Detail = account.RoutingNumber,
                Amount = account.AvailableBalance,
                AccountType = account.Type.GetDescription(),
                Type = account.Type,
                AccountIcon = _workflowHelper.AccountDisplayIcon( account.Type ).ForceTitleCase()
            };
        }
        public IMvxAsyncCommand LinkExternalCommand => _linkExternalCommand ?? (_linkExternalCommand = new MvxAsyncCommand(async () =>
        {
            // A null primary account is treated as unrestricted and leads to the warning screen.
            var primaryAccount = await _accountService.GetPrimaryCheckingAccount(true);
            if ( primaryAccount?.IsRestricted ?? false )
            {
                await NavigationService.Navigate<RestrictedAccountUnavailableViewModel>();    
            }
            else
            {
                await NavigationService.Navigate<LinkExternalAccountWarningViewModel>();
            }
        }));

        public IMvxAsyncCommand<AccountDetailCellViewModel> AccountSelectCommand => _accountSelectCommand ??= new MvxAsyncCommand<AccountDetailCellViewModel>(
            async ( account ) =>
            {
                // Tapping the account that was already selected, or passing a null cell, leaves
                // the modal open and returns nothing.
                if ( account == null || account.AccountId == _previouslySelectedAccountId )
                {
                    return;
                }

                // Finds the raw account by Id; SingleOrDefault throws if two accounts share that
                // Id and gives null if none matches.
                _selectedAccount = _accountList.SingleOrDefault( a => a.Id == account.AccountId );

                ValvaLor.Api.Models.Account defaultDest = null;
                // if there are only two accounts to choose from set that other one to be sent back
                if ( _accountList.Count() == 2 )
                {
                    // For a list of A and B, tapping B closes with (B, A); with three or more
                    // accounts, the second value stays null.
                    defaultDest = _accountList.First( a => a != _selectedAccount );
                }

                // The tuple becomes the modal's result for the caller that navigated here.
                await NavigationService.Close( (_selectedAccount, defaultDest) );
            });
}
}
