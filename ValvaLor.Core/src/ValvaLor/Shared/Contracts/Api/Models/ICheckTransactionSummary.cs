/*
 * Declares the check transaction fields the screens read: amounts, check count, status and type
 * enums, and the dates of the transaction and of its last status change.
 */
using ValvaLor.Api.Enums;
using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Api;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What CheckTransactionSummary holds, as the screens read it.
    /// </summary>
    public interface ICheckTransactionSummary
    {
        long CheckTransactionId { get; set; }
        DateTime TransactionDate { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Three amounts are kept separately, as submitted, adjusted and current; nothing here
        /// derives one from another.
        /// </summary>
        decimal SubmittedAmount { get; set; }
        decimal AdjustmentAmount { get; set; }
        decimal CurrentAmount { get; set; }
        int NumberOfChecks { get; set; }
        CheckStatus CheckStatus { get; set; }
        string AccountNumber { get; set; }
        CheckTransactionType TransactionType { get; set; }
        DateTime StatusChangedDate { get; set; }
    }
}
