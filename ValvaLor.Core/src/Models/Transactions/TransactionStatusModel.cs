/*
 * Gathers the identifiers, parties, amount, date, frequency and flags that describe one
 * transaction or transfer. Every value is set by callers, and no field is derived from another.
 */
using System;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using TransactionType = ValvaLor.Api.Enums.TransactionType;

namespace ValvaLor.Core.Models.Transactions
{
    public class TransactionStatusModel
    {
        public long? TransactionDetailId { get; set; }
        public long? TransferId { get; set; }
        public long? TransferStatusId { get; set; }
        public string TransactionId { get; set; }
        /// <summary>
        /// These string fields default to empty rather than null, while TransactionId, Counterpart
        /// and the name and note fields start as null.
        /// </summary>
        public string TransactionType { get; set; } = string.Empty;
        public string TransactionSubType { get; set; } = string.Empty;
        public string AccountNumber { get; set; } = string.Empty;
        public string Counterpart { get; set; }
        public bool IsExernal { get; set; } = false;
        public bool IsLoanPayment { get; set; } = false;
        public bool InternalTransfer { get; set; } = false;
        public bool IsScheduled { get; set; } = false;
        public bool Debit { get; set; } = false;
        public DateTime TransactionDate { get; set; }
        public decimal TransactionAmount { get; set; }
        /// <summary>
        /// IsTransfer is a public field rather than a property, unlike every other member here.
        /// </summary>
        public bool IsTransfer = false;
        public long? AccountTransferId { get; set; }
        public long? ToAccountId { get; set; }
        public string ToAccountName { get; set; }
        public long? FromAccountId { get; set; }
        public string FromAccountName { get; set; }
        public string TransactionNotes { get; set; }
        public Frequency Frequency { get; set; }
        public string ReferenceNumber { get; set; }
        public bool IsCheckDeposit { get; set; }
        public CheckTransactionSummary CheckTransactionSummary { get; set; }
        public TransactionType TransactionTypeId { get; set; }
    }
}
