using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for payment details.
    /// </summary>
    public class PaymentDetails
    {
        /// <summary>
        /// Gets or sets the payment identifier.
        /// </summary>
        public string PaymentId { get; set; }

        /// <summary>
        /// Gets or sets the payee identifier.
        /// </summary>
        public string PayeeId { get; set; }

        /// <summary>
        /// Gets or sets the payee name.
        /// </summary>
        public string PayeeName { get; set; }

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// Gets or sets the account name.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Gets or sets the payment method.
        /// </summary>
        public PaymentMethod PaymentMethod { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets the deliver by date.
        /// </summary>
        public DateTime? DeliverByDate { get; set; }

        /// <summary>
        /// Gets or sets the payment status.
        /// </summary>
        public PaymentStatus PaymentStatus { get; set; }

        /// <summary>
        /// Gets or sets the create date.
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Gets or sets the ID of the recurring rule
        /// </summary>
        public string RecurringRuleId { get; set; }

        /// <summary>
        /// Gets or sets the frequency.
        /// </summary>
        /// <value>
        /// The recurring payment frequency, "Never" by default.
        /// </value>
        public Frequency Frequency { get; set; }

        /// <summary>
        /// Gets or sets the check number.
        /// </summary>
        /// <value>
        /// The check number.
        /// </value>
        public string CheckNumber { get; set; }

        /// <summary>
        /// Gets or sets the memo.
        /// </summary>
        /// <value>
        /// The memo.
        /// </value>
        public string Memo { get; set; }
    }
}
