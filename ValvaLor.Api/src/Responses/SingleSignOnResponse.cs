/*
 * Sign-on result in the RdcResponseBase family: account keys, a session state id, the remaining
 * deposit counts and amounts per day, week and month, and the limit and non-limit messages.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class SingleSignOnResponse : RdcResponseBase
    {
        public IEnumerable<AccountKey> AccountKeys { get; set; }
        public string SessionStateId { get; set; }
        /// <summary>
        /// Each remaining count and amount is nullable and stays null when the JSON omits it.
        /// </summary>
        public int? RemainingDayDepositCount { get; set; }
        public decimal? RemainingDayDepositAmount { get; set; }
        public int? RemainingWeekDepositCount { get; set; }
        public decimal? RemainingWeekDepositAmount { get; set; }
        public int? RemainingMonthDepositCount { get; set; }
        public decimal? RemainingMonthDepositAmount { get; set; }
        public IEnumerable<CustomizableMessage> LimitMessages { get; set; }
        public IEnumerable<CustomizableMessage> NonLimitMessages { get; set; }
    }
}
