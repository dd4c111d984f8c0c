/*
 * Fills the Completed tab. It gathers the account's bill payments from payment history, its
 * pending and completed transfers, and the check deposits, all mapped to TransactionStatusModel
 * rows. It groups them by day, with pending rows kept apart from the rest, latest day first. The
 * base class calls LoadGroups when the selected account changes or the view appears. A tapped row
 * goes to ShowDetails, which opens either the check deposit page or the completed payment page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    /// <summary>
    /// Payments, transfers and check deposits already made or in process, latest first; a check
    /// deposit opens its images, anything else its details.
    /// </summary>
    public class CompletedTabViewModel : PaymentStatusTabViewModel
    {
        public CompletedTabViewModel(IAccountModel accountService) : base(accountService)
        {
        }

        public string PaymentReturned => GetText("ManagePaymentStatusViewModel", "PaymentReturned");

        protected override async Task<IEnumerable<TransferGroupViewModel>> LoadGroups(StatementAccountModel account)
        {
            // The three loads run one after another, each awaited before the next starts. Each
            // reports its own failure and yields an empty sequence, so one failed source still
            // lets the others show.
            var rows = (await GetPayments(account.Id, PaymentStatusFilter.PaymentHistory))
                .Concat(await GetTransfers(account.Id, TransferStatus.Pending, TransferStatus.Completed))
                .Concat(await GetChecks());

            // The key pairs the calendar day with the pending flag, so one day can give two
            // groups. For example, two rows on the 5th, one of them pending, make two groups dated
            // the 5th. Only the date is ordered, and OrderByDescending is stable, so two groups of
            // the same day keep the order in which GroupBy first met them.
            return rows.GroupBy(r => (r.TransactionDate.Date, Pending: r.TransferStatusId == (long)TransferStatus.Pending))
                .OrderByDescending(g => g.Key.Date)
                .Select(g => new TransferGroupViewModel(g.Key.Date, g, g.Key.Pending));
        }

        /// <summary>
        /// The description fills the type, recipient and counterpart columns alike, and the receipt
        /// number becomes the reference. The original summary rides along for the details page.
        /// </summary>
        private async Task<IEnumerable<TransactionStatusModel>> GetChecks()
        {
            var response = await _accountService.GetChecksSummary();
            if (response?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.GetPaymentTransferStatusFailed_Checks);
                return Enumerable.Empty<TransactionStatusModel>();
            }

            return response.Select(c => new TransactionStatusModel
            {
                IsCheckDeposit = true,
                CheckTransactionSummary = c,
                TransactionId = c.CheckTransactionId.ToString(),
                TransactionType = c.Description,
                ToAccountName = c.Description,
                Counterpart = c.Description,
                TransactionDate = c.TransactionDate,
                TransactionAmount = c.CurrentAmount,
                ReferenceNumber = c.ReceiptNumber
            }).ToList();
        }

        /// <summary>
        /// Check rows carry their CheckTransactionSummary, which
        /// CheckDepositDetailsViewModel.Prepare needs for its id and receipt number. Every other
        /// row passes itself whole.
        /// </summary>
        protected override Task ShowDetails(TransactionStatusModel transaction)
            => transaction.IsCheckDeposit
                ? NavigationService.Navigate<CheckDepositDetailsViewModel, CheckTransactionSummary>(transaction.CheckTransactionSummary)
                : NavigationService.Navigate<CompletedPaymentDetailsViewModel, TransactionStatusModel>(transaction);
    }
}
