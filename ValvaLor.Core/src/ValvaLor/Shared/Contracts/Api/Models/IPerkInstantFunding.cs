using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Perks;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PerkInstantFundingModel holds, as the screens read it.
    /// </summary>
    public interface IPerkInstantFunding
    {
        bool Registered { get; set; }
        bool IsActive { get; set; }
        decimal Amount { get; set; }
        DateTime? DepositDate { get; set; }
    }
}
