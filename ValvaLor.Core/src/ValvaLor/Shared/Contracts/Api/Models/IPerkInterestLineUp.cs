/*
 * Declares the interest perk fields the screens read: registration and active flags, rate,
 * interest paid, and this month's deposits against the threshold, with days remaining.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Perks;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PerkInterestLineUpModel holds, as the screens read it.
    /// </summary>
    public interface IPerkInterestLineUp
    {
        bool Registered { get; set; }
        bool IsActive { get; set; }
        decimal CurrentInterestRate { get; set; }
        decimal TotalInterestPaid { get; set; }
        decimal CurrentMonthDepositTotal { get; set; }
        decimal CurrentMonthDepositThreshold { get; set; }
        /// <summary>
        /// Kept as its own value rather than computed here from the total and the threshold.
        /// </summary>
        decimal CurrentMonthAdditionalRequiredDeposit { get; set; }
        int DaysRemaining { get; set; }
        int DaysInMonth { get; set; }
    }
}
