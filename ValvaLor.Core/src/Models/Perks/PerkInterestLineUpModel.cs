/*
 * Holds the interest perk state for the current month: the rate, the interest paid, the deposit
 * total against its threshold, and the days left out of the days in the month.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkInterestLineUpModel : IPerkInterestLineUp {
        public bool Registered { get; set; }
        public bool IsActive { get; set; }
        public decimal CurrentInterestRate { get; set; }
        public decimal TotalInterestPaid { get; set; }
        public decimal CurrentMonthDepositTotal { get; set; }
        public decimal CurrentMonthDepositThreshold { get; set; }
        /// <summary>
        /// This value is set as received. Nothing here computes it from
        /// CurrentMonthDepositThreshold minus CurrentMonthDepositTotal.
        /// </summary>
        public decimal CurrentMonthAdditionalRequiredDeposit { get; set; }
        public int DaysRemaining { get; set; }
        public int DaysInMonth { get; set; }

    }
}
