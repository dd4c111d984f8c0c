/*
 * Groups payment responses under one date; the group is itself the list, and it is flagged when it
 * holds pending payments.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.ViewModels.ManagePaymentStatus
{
    public class PaymentGroupViewModel : List<PaymentDetailsResponse>
    {
        public PaymentGroupViewModel(DateTime date, IEnumerable<PaymentDetailsResponse> items, bool isPending = false)
        {
            Date = date;
            IsPending = isPending;
            // AddRange copies the item references into this list once, at construction.
            AddRange(items);
        }

        public DateTime Date { get; private set; }

        public bool IsPending { get; private set; }
    }
}
