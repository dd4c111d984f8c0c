/*
 * ATM and cash deposit search histories with an enabled flag, on top of the members inherited from
 * ModelBase.
 */
using ValvaLor.Api.Models;
using System.Collections.Generic;

namespace ValvaLor.Api.Requests
{
    public class RecentSearchSaveRequest : ModelBase
    {
        public bool IsEnabled { get; set; }

        public IEnumerable<RecentSearch> AtmSearchHistory { get; set; }

        public IEnumerable<RecentSearch> CashDepositSearchHistory { get; set; }
    }
}
