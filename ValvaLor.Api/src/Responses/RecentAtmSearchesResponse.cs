/*
 * Reports whether search history is enabled and returns recent ATM and cash deposit searches as
 * separate RecentSearch sequences.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class RecentAtmSearchesResponse : ResponseBase
    {
        public bool IsEnabled { get; set; }
        public IEnumerable<RecentSearch> AtmSearchHistory {get;set;}
        public IEnumerable<RecentSearch> CashDepositSearchHistory { get; set; }
    }
}
