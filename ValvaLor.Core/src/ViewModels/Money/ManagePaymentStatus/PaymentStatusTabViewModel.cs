/*
 * Base for the payment status tabs. Prepare hooks the page's SelectableAccount. A change of that
 * account, and each appearance of the view, runs LoadTransactions, which asks the subclass's
 * LoadGroups for grouped rows of the current account and publishes them together with IsEmpty.
 * GetPayments and GetTransfers fetch from the account service, show any failure through the log
 * service, and map the API records into TransactionStatusModel rows for one account. Subclasses
 * supply LoadGroups and ShowDetails, and tapping a row runs ShowTransactionDetailsCommand, which
 * forwards to ShowDetails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    /// <summary>
    /// What the Completed and Scheduled tabs share: they follow the page's SelectableAccount and
    /// list its payments, transfers (and, when completed, check deposits) grouped by date.
    /// </summary>
    public abstract class PaymentStatusTabViewModel : BaseViewModel<object>
    {
        /// <summary>
        /// Protected so that subclasses can make calls of their own, as the Completed tab does for
        /// check deposits.
        /// </summary>
        protected readonly IAccountModel _accountService;
        private StatementAccountModel _account;
        private IList<TransferGroupViewModel> _selectedAccountTransactions;
        private bool _isEmpty;
        private IMvxAsyncCommand _refreshTransactionsCommand;
        private IMvxAsyncCommand<TransactionStatusModel> _showTransactionDetailsCommand;

        protected override string CaptureId => string.Empty;

        protected PaymentStatusTabViewModel(IAccountModel accountService) : base(null, false)
        {
            _accountService = accountService;
        }

        public string TodayText => GetText("ManagePaymentStatusViewModel", "TodayText");
        public string ProcessingText => GetText("ManagePaymentStatusViewModel", "ProcessingText");
        public string RecurringText => GetText("ManagePaymentStatusViewModel", "RecurringText");

        public IList<TransferGroupViewModel> SelectedAccountTransactions
        {
            get => _selectedAccountTransactions;
            set => SetProperty(ref _selectedAccountTransactions, value);
        }

        public bool IsEmpty
        {
            get => _isEmpty;
            set => SetProperty(ref _isEmpty, value);
        }

        /// <summary>
        /// IsRefreshing brackets the load so that a bound refresh indicator stops when it ends. The
        /// command is built once and cached in the field.
        /// </summary>
        public IMvxAsyncCommand RefreshTransactionsCommand => _refreshTransactionsCommand ??= new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await LoadTransactions();
            IsRefreshing = false;
        });

        public IMvxAsyncCommand<TransactionStatusModel> ShowTransactionDetailsCommand =>
            _showTransactionDetailsCommand ??= new MvxAsyncCommand<TransactionStatusModel>(ShowDetails);

        protected abstract Task ShowDetails(TransactionStatusModel transaction);

        /// <summary>
        /// Rows of the account, in the groups the tab shows.
        /// </summary>
        protected abstract Task<IEnumerable<TransferGroupViewModel>> LoadGroups(StatementAccountModel account);

        public override void Prepare(object parameter)
        {
            if (parameter is SelectableAccount selectable)
            {
                // Takes the account as it stands now, which is still null while the page hasn't
                // picked one. The handler fills it in later.
                _account = selectable.StatementAccountModel;
                // Prepare may come more than once with the same account holder; one handler is kept.
                selectable.PropertyChanged -= SelectedAccountChanged;
                selectable.PropertyChanged += SelectedAccountChanged;
            }
        }

        private async void SelectedAccountChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change of the holder reloads, whatever its name. A sender that isn't a
            // SelectableAccount clears the account, and LoadTransactions then does nothing.
            _account = (sender as SelectableAccount)?.StatementAccountModel;
            await LoadTransactions();
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            // Reloads on every appearance, so the rows pick up changes made elsewhere, such as on
            // a details page.
            await LoadTransactions();
        }

        public async Task LoadTransactions()
        {
            // With no account, nothing loads, and the previous list and IsEmpty stay as they were.
            if (_account == null) return;

            IsBusy = true;
            // ToList runs the grouping once, so Count and the bound list don't run the query
            // again.
            SelectedAccountTransactions = (await LoadGroups(_account)).ToList();
            IsEmpty = SelectedAccountTransactions.Count == 0;
            IsBusy = false;
        }

        /// <summary>
        /// Bill payments of the account, in the filter given; a failed load shows the error and
        /// yields none.
        /// </summary>
        protected async Task<IEnumerable<TransactionStatusModel>> GetPayments(long accountId, PaymentStatusFilter filter)
        {
            // The service is asked by filter only, and the rows are narrowed to the account
            // afterwards.
            var response = await _accountService.GetPayments(filter);
            if (response?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.GetPaymentTransferStatusFailed_Payments);
                return Enumerable.Empty<TransactionStatusModel>();
            }

            // Payments always count as debits. PayeeId serves as the reference number, and
            // IsScheduled follows the payment's own status.
            return response.Where(p => p.AccountId == accountId).Select(p => new TransactionStatusModel
            {
                TransactionId = p.PaymentId,
                TransactionType = "Payment",
                ToAccountName = p.PayeeName,
                Counterpart = p.PayeeName,
                FromAccountId = p.AccountId,
                FromAccountName = p.AccountName,
                TransactionDate = p.StartDate,
                TransactionAmount = p.Amount,
                TransactionNotes = p.Memo,
                Frequency = p.Frequency,
                ReferenceNumber = p.PayeeId,
                IsScheduled = p.PaymentStatus == PaymentStatus.Scheduled,
                Debit = true
            }).ToList();
        }

        /// <summary>
        /// Internal and external transfers into or out of the account, in the status given.
        /// </summary>
        protected async Task<IEnumerable<TransactionStatusModel>> GetTransfers(long accountId, params TransferStatus[] statuses)
        {
            // Each status is a separate request. A failed one is reported and skipped so the
            // others still count; for example, if Completed fails, the Pending rows still show.
            var transfers = new List<Transfer>();
            foreach (var status in statuses)
            {
                var response = await _accountService.GetExternalTransfers((short)status);
                if (response?.StatusCode != HttpStatusCode.OK)
                {
                    await _logService.ShowError(this, CaptureId, response, ErrorType.GetPaymentTransferStatusFailed_ExtTransfer);
                    continue;
                }
                // Internal and external lists are merged into one, and each record's IsInternal
                // keeps where it came from.
                transfers.AddRange(response.InternalTransfers ?? Enumerable.Empty<Transfer>());
                transfers.AddRange(response.ExternalTransfers ?? Enumerable.Empty<Transfer>());
            }

            // A transfer matches when the account is on either side. Counterpart names the other
            // side, and Debit is true only when money leaves; for example, a transfer from A to B
            // seen from B gives A's name and Debit false. The date prefers the next transfer date,
            // then the status date, then today, and a missing amount counts as 0.
            return transfers.Where(t => t.FromAccountId == accountId || t.ToAccountId == accountId).Select(t => new TransactionStatusModel
            {
                IsTransfer = true,
                TransactionType = "Transfer",
                TransferId = t.AccountTransferId,
                AccountTransferId = t.AccountTransferId,
                TransferStatusId = t.TransferStatusId,
                ToAccountId = t.ToAccountId,
                ToAccountName = t.ToAccountName,
                FromAccountId = t.FromAccountId,
                FromAccountName = t.FromAccountName,
                Counterpart = t.FromAccountId == accountId ? t.ToAccountName : t.FromAccountName,
                TransactionAmount = t.Amount ?? 0,
                TransactionDate = t.NextTransferDate ?? t.TransferStatusDate ?? DateTime.Today,
                Frequency = t.Frequency,
                IsExernal = !t.IsInternal,
                InternalTransfer = t.IsInternal,
                IsScheduled = t.TransferStatusId == (long)TransferStatus.Scheduled,
                Debit = t.FromAccountId == accountId
            }).ToList();
        }
    }
}
