/*
 * Holds one account's identifiers, balances, pending amounts, dates and transfer limits as plain
 * settable properties behind IAccount, with no validation or derived values.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Core.Models.Transfers;
using ValvaLor.Api.Models;
using System;

namespace ValvaLor.Core.Models
{
    public class AccountModel : IAccount
    {
        public long Id { get; set; }
        public int PersonId { get; set; }
        public long PersonAccountId { get; set; }
        public string RoutingNumber { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// CurrentBalance and AvailableBalance are set independently; nothing here computes one
        /// from the other or from the pending amounts.
        /// </summary>
        public decimal CurrentBalance { get; set; }
        public decimal AvailableBalance { get; set; }
        /// <summary>
        /// Unset DateTime properties hold DateTime.MinValue.
        /// </summary>
        public DateTime BalanceEffectiveDate { get; set; }
        public DateTime AccountCreateDate { get; set; }
        public short AccountGroupLimit { get; set; }
        public short DisplayOrder { get; set; }
        public short Status { get; set; }
        public short Type { get; set; }
        public string Name { get; set; }
        public short Group { get; set; }
        public decimal PendingCredits { get; set; }
        public decimal PendingDebits { get; set; }
        public decimal PendingHolds { get; set; }
        public bool Blocked { get; set; }
        /// <summary>
        /// Kept as a string, unlike the decimal? SplitAmount on SplitAccountModel; no conversion
        /// happens here.
        /// </summary>
        public string SplitAmount { get; set; }
        public string InterestDetails { get; set; }
        /// <summary>
        /// Both limits default to 0 when unset, and nothing here enforces them.
        /// </summary>
        public decimal odfiTransferInLimit { get; set; }
        public decimal odfiTransferOutLimit { get; set; }
    }
}
