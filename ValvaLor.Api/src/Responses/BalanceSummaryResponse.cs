/*
 * Flat balance snapshot for one person's account: identifiers, routing and account numbers, and
 * current and available balances with their effective date. It also holds pending credits, debits
 * and holds, and display, status and limit settings.
 */
using System;

namespace ValvaLor.Api.Responses
{
    public class BalanceSummaryResponse : ResponseBase, IResponseBase
    {
        public long Id { get; set; }
        public int PersonId { get; set; }
        public long PersonAccountId { get; set; }
        public string RoutingNumber { get; set; }
        public string AccountNumber { get; set; }
        public decimal CurrentBalance { get; set; }
        public decimal AvailableBalance { get; set; }
        public DateTime AccountCreateDate { get; set; }
        public DateTime BalanceEffectiveDate { get; set; }
        /// <summary>
        /// AccountGroupLimit, DisplayOrder, Status, Type and Group are raw Int16 values rather than
        /// enums, so callers compare numbers directly.
        /// </summary>
        public Int16 AccountGroupLimit { get; set; }
        public Int16 DisplayOrder { get; set; }
        public Int16 Status { get; set; }
        public Int16 Type { get; set; }
        public string Name { get; set; }
        public Int16 Group { get; set; }
        public decimal PendingCredits { get; set; }
        public decimal PendingDebits { get; set; }
        public decimal PendingHolds { get; set; }
        public bool Blocked { get; set; }
        /// <summary>
        /// SplitAmount and InterestDetails are strings, not numeric types, so any parsing is left
        /// to the consumer.
        /// </summary>
        public string SplitAmount { get; set; }
        public string InterestDetails { get; set; }
        public decimal odfiTransferInLimit { get; set; }
        public decimal odfiTransferOutLimit { get; set; }
    }
}
