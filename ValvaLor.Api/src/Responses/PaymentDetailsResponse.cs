/*
 * Describes one payment: the payee, the funding account, the amount, method and status, the start
 * and create dates, a confirmation code and the recurrence frequency. Because it derives from
 * ResponseBase, each item in GetPaymentsResponse also carries its own status fields.
 */
using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Responses
{
    public class PaymentDetailsResponse : ResponseBase
    {
        public String PaymentId { get; set; }
        public String PayeeId { get; set; }
        public String PayeeName { get; set; }
        public String Memo { get; set; }
        public long AccountId { get; set; }
        public String FundingAccountId { get; set; }
        public String AccountName { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public decimal Amount { get; set; }
        public DateTime StartDate { get; set; }
        public PaymentStatus PaymentStatus { get; set; }
        public DateTime CreateDate { get; set; }
        public string ConfirmationCode { get; set; }
        public string RecurringRuleId { get; set; }
        public Frequency Frequency { get; set; }
    }
}
