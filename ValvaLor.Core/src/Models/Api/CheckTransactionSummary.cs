/*
 * Carries one check transaction summary as plain settable properties for ICheckTransactionSummary,
 * with its status and transaction type held as enums. Its two DateTime fields are non-nullable, so
 * an unset date reads as DateTime.MinValue rather than null.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Api {
    public class CheckTransactionSummary : ICheckTransactionSummary
    {
        public long CheckTransactionId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string Description { get; set; }
        public decimal SubmittedAmount { get; set; }
        public decimal AdjustmentAmount { get; set; }
        public decimal CurrentAmount { get; set; }
        public int NumberOfChecks { get; set; }
        public CheckStatus CheckStatus { get; set; }
        public string AccountNumber { get; set; }
        public CheckTransactionType TransactionType { get; set; }
        public DateTime StatusChangedDate { get; set; }
    }
}
