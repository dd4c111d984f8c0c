using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Contains the information for a loan to be displayed in the account list
    /// </summary>
    public class Loan
    {
        /// <summary>
        /// Gets or sets the loan identifier
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the person identifier
        /// </summary>
        public long PersonId { get; set; }

        /// <summary>
        /// Gets or sets the loan account number
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the current balance
        /// </summary>
        public decimal CurrentBalance { get; set; }

        /// <summary>
        /// Gets or sets the display order
        /// </summary>
        public int DisplayOrder { get; set; }

        /// <summary>
        /// Gets or sets the loan status
        /// </summary>
        public AccountStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the loan type, shoud be filtered by  "Loan" or "Credit Card".
        /// </summary>
        public AccountType Type { get; set; }

        /// <summary>
        /// Gets or sets the name of the loan.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the account create date
        /// </summary>
        public DateTime AccountCreateDate { get; set; }

        /// <summary>
        /// Gets or sets the amount of the original loan amount
        /// </summary>
        public decimal OriginalLoanAmount { get; set; }

        /// <summary>
        /// Gets or sets date in the month that the monthly payment is due
        /// </summary>
        public int MonthlyPaymentDate { get; set; }

        /// <summary>
        /// Gets or sets the next payment due amount
        /// </summary>
        public decimal NextPaymentDueAmount { get; set; }

        /// <summary>
        /// Gets or sets the minimum monthly payment amount
        /// </summary>
        public decimal MinimumMonthlyPayment { get; set; }

        /// <summary>
        /// Gets or sets the date of last payment.
        /// </summary>
        public DateTime LoanTermEndDate { get; set; }

        /// <summary>
        /// Gets or sets the interest paid from Jan 1 to date
        /// </summary>
        public decimal InterestPaidYTD { get; set; }

        /// <summary>
        /// Gets or sets the number of remaining payments
        /// </summary>
        public int RemainingPayments { get; set; }

        /// <summary>
        /// Gets or sets the interest rate. It can be null only if the loan is associated with a device, during the loan term.
        /// </summary>
        public decimal? InterestRate { get; set; }

        /// <summary>
        /// Gets or sets the number of the days overdue of the loan
        /// </summary>
        public int DaysPastDue { get; set; }

        /// <summary>
        /// Gets or sets the amount overdue of the loan
        /// </summary>
        public decimal AmountOverDue { get; set; }

        /// <summary>
        /// Gets or sets the last payment
        /// </summary>
        public LoanPayment LastPayment { get; set; }

        /// <summary>
        /// Gets or sets the next payment
        /// </summary>
        public LoanPayment NextPayment { get; set; }

        /// <summary>
        /// Gets or sets the next recurring payment, if any
        /// </summary>
        public LoanPayment NextRecurringPayment { get; set; }

        /// <summary>
        /// Gets or sets the list of account notifications
        /// </summary>
        public List<AccountNotification> AccountNotifications { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this account is restricted
        /// </summary>
        public bool IsRestricted { get; set; }
    }
}
