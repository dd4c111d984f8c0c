/*
 * Summarizes one check transaction with its dates, description, amounts, number of checks, status,
 * type, account number and receipt number.
 */
using ValvaLor.Api.Enums;
using System;

namespace ValvaLor.Api.Models
{
    public class CheckTransactionSummary
    {
        public long CheckTransactionId { get; set; }

        public DateTime TransactionDate { get; set; }

        public string Description
        {
            get;
            set;
        }

        public decimal SubmittedAmount { get; set; }

        public decimal AdjustmentAmount { get; set; }

        /// <summary>
        /// Set on its own; no code here derives it from SubmittedAmount and AdjustmentAmount.
        /// </summary>
        public decimal CurrentAmount
        {
            get; set;
        }

        public int NumberOfChecks
        {
            get;
            set;
        }

        public CheckStatus CheckStatus { get; set; }

        public string AccountNumber
        {
            get;
            set;
        }

        public CheckTransactionType TransactionType
        {
            get;
            set;
        }

        /// <summary>
        /// Kept apart from TransactionDate, and nothing in this class updates either when the
        /// status changes.
        /// </summary>
        public DateTime StatusChangedDate { get; set; }

        public string ReceiptNumber { get; set; }
    }
}
