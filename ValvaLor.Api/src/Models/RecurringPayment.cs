using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
  /// <summary>
  /// Model Class for Recurring Payment.
  /// </summary>
  public class RecurringPayment
  {
    /// <summary>
    /// Gets or sets the NextCycleDate field value.
    /// </summary>
    public DateTime? NextCycleDate { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether NextCycle Date Specified.
    /// </summary>
    public bool NextCycleDateSpecified { get; set; }

    /// <summary>
    /// Gets or sets the PaymentRuleId field value.
    /// </summary>
    public string PaymentRuleId { get; set; }

    /// <summary>
    /// Gets or sets the recurring payment duration.
    /// </summary>
    public RecurringPaymentDuration Duration { get; set; }

    /// <summary>
    /// Gets or sets the number of instances.
    /// </summary>
    public int? NumberOfInstances { get; set; }

        /// <summary>
        /// Gets or sets the funding account ID.
        /// </summary>
        public long FundingAccountId { get; set; }

    /// <summary>
    /// Gets or sets the payment rule memo which is really the payment confirmation.
    /// </summary>
    public string Memo { get; set; }

    /// <summary>
    /// Gets or sets the recurring payment amount.
    /// This model should be used instead of the 
    /// PaymentRuleTransactionAmount in the SOAP API because this is more standard
    /// of C# design. 
    /// </summary>
    public Currency Amount { get; set; }

    /// <summary>
    /// Gets or sets the SchedulingInfo field value.
    /// </summary>
    public SchedulingInfo SchedulingInfo { get; set; }
    }
}
