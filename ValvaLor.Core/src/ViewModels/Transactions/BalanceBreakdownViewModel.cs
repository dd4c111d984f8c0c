/*
 * Fetches an account's balance summary and shows it as four balance sections, available balance,
 * pending check deposits, pending transfers and pending card transactions, each of which can be
 * expanded or collapsed. Prepare runs first: it stores the account from the overlay parameter and
 * restores each section's expanded flag from the account model. Initialize then loads the amounts.
 * Any later toggle is written back to the account model, so it is kept beyond this view model. If
 * the summary request fails, an error flag is set and the view closes itself when it appears.
 * LinkCommand opens payment status management on a tab chosen from whether scheduled payments
 * exist.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models;
using AccountModel = ValvaLor.Core.ModelLayer.AccountModel;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using MvvmCross.Commands;
using System;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Transactions
{
    public class BalanceBreakdownViewModel : BaseViewModel<OverlayAccount>
    {
        /// <summary>
        /// Holds the balance summary and payment calls, and also the shared per-section expanded
        /// flags that Prepare reads and the property setters write.
        /// </summary>
        private readonly IAccountModel _accountModel;
        private readonly IDialogs _dialogs;
        /// <summary>
        /// Set in Prepare and read later by Initialize for its Id and by LinkCommand, so Prepare
        /// must run before either of them.
        /// </summary>
        private Account _account;
        /// <summary>
        /// Set only when the balance summary request fails; ViewAppeared reads it to close the
        /// view.
        /// </summary>
        private bool _error;

        private decimal _pendingCheckDepositsBalance;
        private decimal _pendingTransfersBalance;
        private decimal _pendingCardTransactionsBalance;
        private decimal _availableBalance;
        private bool _isPendingCheckDepositsExpanded;
        private bool _isPendingTransfersExpanded;
        private bool _isPendingCardTransactionsExpanded;
        private bool _isAvailableBalanceExpanded;
        private IMvxAsyncCommand _linkCommand;
        /// <summary>
        /// Starts true, so the card transactions section shows for every account type except
        /// RetailCard.
        /// </summary>
        private bool _showPendingCardTransactions = true;
        protected override string CaptureId => "";

        public BalanceBreakdownViewModel(IAccountModel accountModel, IDialogs dialogs) : base(null)
        {
            _accountModel = accountModel;
            _dialogs = dialogs;
        }

        public override void Prepare(OverlayAccount parameter)
        {
            _account = parameter.Account;
            // The array is indexed by the BalanceValues enum cast to int, one slot per section.
            bool[] expandBalances = _accountModel.GetBalanceState;

            //Used for Retail product only
            if (_account?.Type == AccountType.RetailCard)
            {
                ShowPendingCardTransactions = false;
            }

            // These assignments go through the property setters, so each restored value is also
            // written back to the account model unchanged.
            IsPendingCheckDepositsExpanded = expandBalances[(int)AccountModel.BalanceValues.PendingCheckDeposits];
            IsPendingTransfersExpanded = expandBalances[(int)AccountModel.BalanceValues.PendingTransfers];
            IsPendingCardTransactionsExpanded = expandBalances[(int)AccountModel.BalanceValues.PendingCardTransactions];
            IsAvailableBalanceExpanded = expandBalances[(int)AccountModel.BalanceValues.AvailableBalance];
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            _dialogs.ShowLoading();

            // A null response fails the check below the same way a non-OK status code does,
            // because the null-conditional gives a null status code.
            BalanceSummaryResponse summaryResponse = await _accountModel.GetBalanceSummary(_account.Id);
            if (summaryResponse?.StatusCode != HttpStatusCode.OK)
            {
                // Returns before the amounts are set, so all four balances stay at zero.
                _error = true;
                await _logService.ShowError(this, CaptureId, summaryResponse, ErrorType.AccountDetails_FailedSummaryRefresh, "Shared", "GenericAPIError");
                return;
            }

            AvailableBalance = summaryResponse.AvailableBalance;
            // Response fields map across by name: PendingCredits fills check deposits,
            // PendingDebits fills card transactions and PendingHolds fills transfers.
            PendingCheckDepositsBalance = summaryResponse.PendingCredits;
            PendingCardTransactionsBalance = summaryResponse.PendingDebits;
            PendingTransfersBalance = summaryResponse.PendingHolds;
            _dialogs.HideLoading();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // The view closes only if the failure flag is already set by the time the view
            // appears.
            if (_error) NavigationService.Close();
        }

        public decimal PendingCheckDepositsBalance { get => _pendingCheckDepositsBalance; set => SetProperty(ref _pendingCheckDepositsBalance, value); }
        public decimal PendingTransfersBalance { get => _pendingTransfersBalance; set => SetProperty(ref _pendingTransfersBalance, value); }
        public decimal PendingCardTransactionsBalance { get => _pendingCardTransactionsBalance; set => SetProperty(ref _pendingCardTransactionsBalance, value); }
        public decimal AvailableBalance { get => _availableBalance; set => SetProperty(ref _availableBalance, value); }
        /// <summary>
        /// Each expandable section raises the change notification and then records the new state in
        /// the account model, so the view and the stored state stay in step.
        /// </summary>
        public bool IsPendingCheckDepositsExpanded
        {
            get => _isPendingCheckDepositsExpanded;
            set
            {
                SetProperty(ref _isPendingCheckDepositsExpanded, value);
                _accountModel.SetBalanceState(AccountModel.BalanceValues.PendingCheckDeposits, value);
            }
        }

        public bool IsPendingTransfersExpanded
        {
            get => _isPendingTransfersExpanded;
            set
            {
                SetProperty(ref _isPendingTransfersExpanded, value);
                _accountModel.SetBalanceState(AccountModel.BalanceValues.PendingTransfers, value);
            }
        }
        public bool IsPendingCardTransactionsExpanded
        {
            get => _isPendingCardTransactionsExpanded;
            set
            {
                SetProperty(ref _isPendingCardTransactionsExpanded, value);
                _accountModel.SetBalanceState(AccountModel.BalanceValues.PendingCardTransactions, value);
            }
        }
        public bool IsAvailableBalanceExpanded
        {
            get => _isAvailableBalanceExpanded;
            set
            {
                SetProperty(ref _isAvailableBalanceExpanded, value);
                _accountModel.SetBalanceState(AccountModel.BalanceValues.AvailableBalance, value);
            }
        }
        public bool ShowPendingCardTransactions 
        { 
            get => _showPendingCardTransactions; 
            set => SetProperty(ref _showPendingCardTransactions, value); 
        }

        /// <summary>
        /// The command is created on first access and the same instance is reused after that.
        /// </summary>
        public IMvxAsyncCommand LinkCommand => _linkCommand ??=
        new MvxAsyncCommand(async () =>
        {
            // Completed is the default tab. It changes to Scheduled only when the
            // scheduled-payments request returns OK and reports a count above zero. A count of 0
            // or a non-OK status keeps Completed.
            ManageStatusTab tab = ManageStatusTab.Completed;
            _dialogs.ShowLoading();
            GetPaymentsResponse scheduledPayments = await _accountModel.GetPayments(PaymentStatusFilter.Scheduled);
            if (scheduledPayments.StatusCode == HttpStatusCode.OK && scheduledPayments.Count > 0)
                tab = ManageStatusTab.Scheduled;

            _dialogs.HideLoading();
            // The loading indicator is hidden before navigation, and the target screen gets both
            // the current account and the chosen tab.
            await NavigationService.Navigate<ManagePaymentStatusViewModel, ManagePaymentContainer>(new ManagePaymentContainer()
            {
                Account = _account,
                Tab = tab
            });
        });
    }
}
