/*
 * Summed balances for one account group, identified by a short id: available and current totals
 * plus today's withdrawal and deposit totals.
 */
using System;

namespace ValvaLor.Api.Responses
{
    public class ApiAccountSummaryResult : ResponseBase, IResponseBase
    {
        public short AccountGroupId { get; set; }
        public Decimal AvailableBalanceSum { get; set; }
        public Decimal CurrentBalanceSum { get; set; }
        public Decimal TodayWithdrawSum { get; set; }
        public Decimal TodayDepositSum { get; set; }
    }
}
