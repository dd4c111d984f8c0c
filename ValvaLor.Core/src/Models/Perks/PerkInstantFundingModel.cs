/*
 * Holds the instant-funding perk state. Its DepositDate is nullable, so "no deposit yet" stays
 * distinct from any real date.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;
using System;

namespace ValvaLor.Core.Models.Perks {
    public class PerkInstantFundingModel : IPerkInstantFunding {
        public bool Registered { get; set; }
        public bool IsActive { get; set; }
        public decimal Amount { get; set; }
        public DateTime? DepositDate { get; set; }
    }
}
