namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for IMO Perk (Interest Line Up).
    /// </summary>
    public class PerkInterestLineUp
    {
        /// <summary>
        /// Gets or sets a value indicating whether Interest Line Up is Registered
        /// </summary>
        public bool Registered { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Interest Line Up is Active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the current interest rate.
        /// </summary>
        public decimal CurrentInterestRate { get; set; }

        /// <summary>
        /// Gets or sets the total interest paid.
        /// </summary>
        public decimal TotalInterestPaid { get; set; }

        /// <summary>
        /// Gets or sets the current month deposit total.
        /// </summary>
        public decimal CurrentMonthDepositTotal { get; set; }

        /// <summary>
        /// Gets or sets the current month deposit threshold.
        /// </summary>
        public decimal CurrentMonthDepositThreshold { get; set; }

        /// <summary>
        /// Gets or sets the current month additional required deposit.
        /// </summary>
        public decimal CurrentMonthAdditionalRequiredDeposit { get; set; }

        /// <summary>
        /// Gets or sets the number of days remaining in the month.
        /// </summary>
        public int DaysRemaining { get; set; }

        /// <summary>
        /// Gets or sets the total number of days in month.
        /// </summary>
        public int DaysInMonth { get; set; }
    }
}
