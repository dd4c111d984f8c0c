/*
 * Holds one date group of transaction status rows for a grouped list: the list holds the rows, and
 * Date, IsPending and IsRecurring describe the group. The same type also serves as a single flat
 * row, filled through the settable properties after the parameterless constructor. In that form
 * the list stays empty and the group properties keep their defaults.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Core.ViewModels.ManagePaymentStatus
{
    public class TransferGroupViewModel : List<TransactionStatusModel>
    {
        /// <summary>
        /// The items are copied into the list by List&lt;T&gt;'s constructor, which throws
        /// ArgumentNullException when items is null.
        /// </summary>
        public TransferGroupViewModel(DateTime date, IEnumerable<TransactionStatusModel> items, bool isPending = false, bool isRecurring = false) : base(items)
        {
            Date = date;
            IsRecurring = isRecurring;
            IsPending = isPending;
        }

        /// <summary>
        /// These are set only by the group constructor, and callers cannot change them afterwards.
        /// </summary>
        public DateTime Date { get; private set; }
        public bool IsPending { get; private set; }
        public bool IsRecurring { get; private set; }

        // The flat row form that WorkFlowHelper.SelectedAccountPaymentStatuses builds: one transfer, payment or check per row.
        public TransferGroupViewModel() { }

        public DateTime? StartDate { get; set; }
        public string Amount { get; set; }
        public string Type { get; set; }
        public string FromAccount { get; set; }
        public string ToAccount { get; set; }
        public string Status { get; set; }
        public long TransferId { get; set; }
        public bool IsExternal { get; set; }
        public bool InternalTransfer { get; set; }
        public bool Debit { get; set; }
        public bool Recurring { get; set; }
        public bool TransferCancelable { get; set; }
        public long? FromAccountId { get; set; }
        public long? ToAccountId { get; set; }
        public bool IsLoanPayment { get; set; }
        public bool IsScheduled { get; set; }
    }
}
