/*
 * Holds the negative-balance perk state as registration and active flags, limits, usage count and
 * current balance.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Perks {
    public class PerkNegativeBalanceModel : IPerkNegativeBalance {
        public bool Registered { get; set; }
        public bool IsActive { get; set; }
        public bool NegativeBalancePermanentlyDisabled { get; set; }
        public bool NegativeBalanceActive { get; set; }
        /// <summary>
        /// Held as a decimal, while DaysRemaining is an int.
        /// </summary>
        public decimal NegativeBalanceDaysThreshold { get; set; }
        public decimal NegativeBalanceMaxAmount { get; set; }
        public int DaysRemaining { get; set; }
        public int TimesUsed { get; set; }
        public decimal CurrentBalance { get; set; }
    }
}
