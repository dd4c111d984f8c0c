/*
 * Declares the negative balance perk fields the screens read: registration and active flags, a
 * permanent disable flag, limits, usage count, days remaining and the balance.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Perks;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PerkNegativeBalanceModel holds, as the screens read it.
    /// </summary>
    public interface IPerkNegativeBalance
    {
        bool Registered { get; set; }
        bool IsActive { get; set; }
        bool NegativeBalancePermanentlyDisabled { get; set; }
        bool NegativeBalanceActive { get; set; }
        /// <summary>
        /// A day count typed as decimal, unlike the int DaysRemaining.
        /// </summary>
        decimal NegativeBalanceDaysThreshold { get; set; }
        decimal NegativeBalanceMaxAmount { get; set; }
        int DaysRemaining { get; set; }
        int TimesUsed { get; set; }
        decimal CurrentBalance { get; set; }
    }
}
