/*
 * One qualifying card transaction, filled from the JSON list that perk items deserialize.
 */
using System;
namespace ValvaLor.Core.Models.Perks
{
    public class PerkQualifyingTransaction
    {
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public DateTime StatusDate { get; set; }
    }
}
