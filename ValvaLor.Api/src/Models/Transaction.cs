/*
 * One account transaction, with amount, type, status, dates and optional posted, pending and
 * qualification details.
 */
using ValvaLor.Api.Enums;
using System;

namespace ValvaLor.Api.Models
{
    public class Transaction
    {
        public long Id { get; set; }
        public decimal Amount { get; set; }
        public string Counterpart { get; set; }
        public TransactionType Type { get; set; }
        public TransactionStatus Status { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime StatusDate { get; set; }
        public string TransactionTypeCoreXRef { get; set; }
        public PostedTransactionDetails PostedTransactionDetails { get; set; }
        public PendingTransactionDetails PendingTransactionDetails { get; set; }
        /// <summary>
        /// True only on an exact, case-sensitive match of the cross-reference code. A null code
        /// gives false.
        /// </summary>
        public bool IsLoanTransaction => TransactionTypeCoreXRef == "DP198";
        /// <summary>
        /// True whenever any QualifiedTransaction is attached, whatever its contents.
        /// </summary>
        public bool IsApyQualifyingTransaction => QualifiedTransaction != null;
        public QualifiedTransaction QualifiedTransaction { get; set; }
        public string Note { get; set; }
    }
}
