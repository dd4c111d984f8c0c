/*
 * Implements IPerkTransaction with plain settable properties, so it can go wherever that shared
 * contract is expected; it holds only a type string, description, decimal amount, two dates and
 * the flag.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Models {
    /// <summary>
    /// One perk-related transaction; IsPromotion marks promotional credits.
    /// </summary>
    public class PerkTransaction : IPerkTransaction {
        public string Type { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime StatusDate { get; set; }
        public bool IsPromotion { get; set; }
    }
}
