namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for Negative Balance Perk.
    /// </summary>
    public class PerkNegativeBalance
    {
        /// <summary>
        /// Gets or sets a value indicating whether Negative Balance is Registered
        /// </summary>
        public bool Registered { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Negative Balance is Active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether permanently in-active.
        /// </summary>
        public bool NegativeBalancePermanentlyDisabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Negative Balance facility can currently be used.
        /// </summary>
        public bool NegativeBalanceActive { get; set; }

        /// <summary>
        /// Gets or sets the negative balance days threshold.
        /// </summary>
        public decimal NegativeBalanceDaysThreshold { get; set; }

        /// <summary>
        /// Gets or sets the maximum negative balance.
        /// </summary>
        public decimal NegativeBalanceMaxAmount { get; set; }

        /// <summary>
        /// Gets or sets the days remaining until need to repay.
        /// </summary>
        public int DaysRemaining { get; set; }

        /// <summary>
        /// Gets or sets the Negative Balance could be used this number of times so far.
        /// </summary>
        public int TimesUsed { get; set; }

        /// <summary>
        /// Gets or sets the amount needed to repay the Negative Balance.
        /// </summary>
        public decimal CurrentBalance { get; set; }
    }
}
