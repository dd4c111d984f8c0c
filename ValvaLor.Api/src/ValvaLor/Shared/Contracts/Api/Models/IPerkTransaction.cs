using System;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// A perk-related transaction, as both API versions give it.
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
