/*
 * Payee id, account id, decimal amount, scheduling info and memo for a payment.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class SubmitPaymentRequest
    {
        public long PayeeId { get; set; }

        public long AccountId { get; set; }

        public decimal Amount { get; set; }

        public SchedulingInfo SchedulingInfo { get; set; }

        public string Memo { get; set; }
    }
}
