/*
 * Reports whether location search is enabled and returns separate search histories for ATM and
 * cash deposit lookups.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class GetSearchLocationsResponse : ResponseBase
    {
        public bool IsEnabled { get; set; }
        public IEnumerable<LocationSearchHistoryItem> AtmSearchHistory { get; set; }
        public IEnumerable<LocationSearchHistoryItem> CashDepositSearchHistory { get; set; }
    }
}
