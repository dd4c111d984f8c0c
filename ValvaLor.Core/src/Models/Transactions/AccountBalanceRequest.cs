/*
 * Asks for one account's balances from StartDate onward, sampled every DayInterval days. EndDate
 * is optional.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using System;

namespace ValvaLor.Core.Models.Transactions
{
    public class AccountBalanceRequest : IAccountBalanceRequest {
        public long AccountId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int DayInterval { get; set; }
    }
}
