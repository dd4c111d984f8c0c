using System;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Contains the information of a payment
    /// </summary>
    public class LoanPayment
    {
        /// <summary>
        /// Gets or sets the payment date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the amount to be paid
        /// </summary>
        public decimal Amount { get; set; }
    }
}
