/*
 * Declares the account fields the screens read, from identity and routing and account numbers to
 * balances, pending amounts, limits and display order. Every member has a setter, so any class
 * with matching members can fill or stand in for an account.
 */
using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transfers;
using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What AccountModel holds, as the screens read it.
    /// </summary>
    public interface IAccount
    {
        long Id { get; set; }
        int PersonId { get; set; }
        long PersonAccountId { get; set; }
        string RoutingNumber { get; set; }
        string AccountNumber { get; set; }
        decimal CurrentBalance { get; set; }
        decimal AvailableBalance { get; set; }
        DateTime BalanceEffectiveDate { get; set; }
        DateTime AccountCreateDate { get; set; }
        /// <summary>
        /// Status, Type and Group, like this limit and DisplayOrder, are plain short numbers with
        /// no enum attached.
        /// </summary>
        short AccountGroupLimit { get; set; }
        short DisplayOrder { get; set; }
        short Status { get; set; }
        short Type { get; set; }
        string Name { get; set; }
        short Group { get; set; }
        /// <summary>
        /// Pending credits, debits and holds are kept apart from both balances; nothing here
        /// combines them.
        /// </summary>
        decimal PendingCredits { get; set; }
        decimal PendingDebits { get; set; }
        decimal PendingHolds { get; set; }
        bool Blocked { get; set; }
        string SplitAmount { get; set; }
        string InterestDetails { get; set; }
        decimal odfiTransferInLimit { get; set; }
        decimal odfiTransferOutLimit { get; set; }
    }
}
