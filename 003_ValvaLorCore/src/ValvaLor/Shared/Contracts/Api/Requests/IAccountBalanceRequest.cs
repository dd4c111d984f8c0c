using System;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What AccountBalanceRequest holds, as the screens read it.
    /// </summary>
    public interface IAccountBalanceRequest
    {
        long AccountId { get; set; }
        DateTime StartDate { get; set; }
        DateTime? EndDate { get; set; }
        int DayInterval { get; set; }
    }
}
