/*
 * Declares the transaction fields the screens read: amount, counterpart, type and status enums,
 * two dates, a core cross-reference, and separate posted and pending detail objects.
 */
using ValvaLor.Api.Enums;
using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What TransactionModel holds, as the screens read it.
    /// </summary>
    public interface ITransaction
    {
        decimal Amount { get; set; }
        string Counterpart { get; set; }
        TransactionType Type { get; set; }
        TransactionStatus Status { get; set; }
        DateTime CreateDate { get; set; }
        DateTime StatusDate { get; set; }
        string TransactionTypeCoreXRef { get; set; }
        /// <summary>
        /// Posted and pending details are separate members, and both may be set.
        /// </summary>
        IPostedTransactionDetails PostedTransactionDetails { get; set; }
        IPendingTransactionDetails PendingTransactionDetails { get; set; }
    }
}
