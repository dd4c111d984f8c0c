/*
 * Declares the transfer fields the screens read. Every id, amount and date is nullable, so a
 * transfer can be held while still incomplete.
 */
using ValvaLor.Api.Enums;
using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transfers;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What Transfer holds, as the screens read it.
    /// </summary>
    public interface ITransfer
    {
        long? AccountTransferId { get; set; }
        long? ToAccountId { get; set; }
        string ToAccountName { get; set; }
        long? FromAccountId { get; set; }
        string FromAccountName { get; set; }
        decimal? Amount { get; set; }
        long? TransferStatusId { get; set; }
        long? AccountTransferTypeId { get; set; }
        DateTime? TransferStatusDate { get; set; }
        DateTime? NextTransferDate { get; set; }
        /// <summary>
        /// The only member without a nullable type.
        /// </summary>
        Frequency Frequency { get; set; }
    }
}
