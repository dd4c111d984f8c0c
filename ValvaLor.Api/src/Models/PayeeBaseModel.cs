using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Base model class for payee information
    /// </summary>
    public  class PayeeBaseModel
    {
        /// <summary>
        /// Gets or sets the PayeeId
        /// </summary>
        public long? PayeeId { get; set; }

        /// <summary>
        /// Gets or sets the global merchant identifier.
        /// </summary>
        public int? MerchantId { get; set; }

        /// <summary>
        /// Gets or sets the recurring payment identifier
        /// </summary>
        public string RecurringRuleXRef { get; set; }

        /// <summary>
        /// Gets or sets the recurring funding account
        /// </summary>
        /// <value>
        /// The recurring funding account.
        /// </value>
        public long? RecurringFundingAccountId { get; set; }

        /// <summary>
        /// Gets or sets the recurring payment frequency.
        /// </summary>
        /// <value>
        /// The recurring payment frequency, y default "Never".
        /// </value>
        public Frequency Frequency { get; set; }

        /// <summary>
        /// Gets or sets the PayeeName
        /// </summary>
        public string PayeeName { get; set; }

        /// <summary>
        /// The type of payee (Company or person)
        /// </summary>
        public PayeeType? PayeeType { get; set; }

        /// <summary>
        /// The Payee Nickname
        /// </summary>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the SubText
        /// </summary>
        public string SubText { get; set; }

        /// <summary>
        /// Gets or sets the Merchant Account Number
        /// </summary>
        public string MerchantAccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the Phone number
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        ///  Gets or sets the Address Line 1
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets the Address Line 2
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets the City Name
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// Gets or sets the State Code
        /// </summary>
        public string StateCode { get; set; }

        /// <summary>
        /// Gets or sets the Zip Code
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// Gets or sets the Zip Code Suffix
        /// </summary>
        public string ZipCodeSuffix { get; set; }

        /// <summary>
        /// Gets or sets the LeadDays used for this payee
        /// </summary>
        public int? LeadDays { get; set; }

        /// <summary>
        /// Gets or sets the description for the payee form style
        /// </summary>
        public string Preference { get; set; }

        /// <summary>
        /// Gets or sets the Payee Type
        /// </summary>
        public PaymentPayType PaymentMethod { get; set; }

        /// <summary>
        /// Gets or sets the PayeeStatus
        /// </summary>
        public PayeeStatus PayeeStatus { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Payee is a Global Merchant
        /// </summary>
        public bool? GlobalMerchant { get; set; }

        /// <summary>
        ///  Gets or sets a value indicating whether pending payment is there for the payee.
        /// </summary>
        public bool HasPendingPayment { get; set; }
        
        /// <summary>
        /// Gets or sets the payment cut off time.
        /// </summary>
        public DateTime CutOffTime { get; set; }
    }
}
