/*
 * Fills the Scheduled tab with the account's scheduled bill payments and scheduled transfers,
 * grouped by calendar day with the earliest day first. Tapping a row opens
 * ScheduledPaymentDetailsViewModel with that row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    /// <summary>
    /// Payments and transfers still to come, soonest first; a row opens its details, where it can
    /// be cancelled.
    /// </summary>
    public class ScheduledTabViewModel : PaymentStatusTabViewModel
    {
        public ScheduledTabViewModel(IAccountModel accountService) : base(accountService)
        {
        }

        protected override async Task<IEnumerable<TransferGroupViewModel>> LoadGroups(StatementAccountModel account)
        {
            var rows = (await GetPayments(account.Id, PaymentStatusFilter.ScheduledPayments))
                .Concat(await GetTransfers(account.Id, TransferStatus.Scheduled));

            // There is no pending split here, so each day gives one group. A group is flagged
            // recurring when any of its rows has a frequency other than OneTime; for example, a
            // one-time and a monthly payment on the same day make one recurring group.
            return rows.GroupBy(r => r.TransactionDate.Date)
                .OrderBy(g => g.Key)
                .Select(g => new TransferGroupViewModel(g.Key, g, isRecurring: g.Any(r => r.Frequency != Frequency.OneTime)));
        }

        protected override Task ShowDetails(TransactionStatusModel transaction)
            => NavigationService.Navigate<ScheduledPaymentDetailsViewModel, TransactionStatusModel>(transaction);
    }
}
