using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Perks;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PerkTransactionModel holds, as the screens read it.
    /// </summary>
    public interface IPerkTransaction
    {
        string Type { get; set; }
        string Description { get; set; }
        decimal Amount { get; set; }
        DateTime CreateDate { get; set; }
        DateTime StatusDate { get; set; }
        bool IsPromotion { get; set; }
    }
}
