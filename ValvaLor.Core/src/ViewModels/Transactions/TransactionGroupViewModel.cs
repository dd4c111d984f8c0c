/*
 * Holds the transactions for one date as a list, with flags for whether the group holds pending
 * items and whether it is shown first.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Core.ViewModels.Transactions
{
    public class TransactionGroupViewModel : List<TransactionData>
    {
        public TransactionGroupViewModel(DateTime date, IEnumerable<TransactionData> items, bool isPending = false, bool isFirstGroup = false)
        {
            Date = date;
            IsPending = isPending;
            IsFirstGroup = isFirstGroup;
            // Items are copied in order when the group is built; Date and IsPending are fixed
            // afterwards, while IsFirstGroup stays settable.
            this.AddRange(items);
        }

        public DateTime Date { get; private set; }
        public bool IsPending { get; private set; }
        public bool IsFirstGroup { get; set; }
    }
}
