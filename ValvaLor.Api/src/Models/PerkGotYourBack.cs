namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for Got Your Back Perk
    /// </summary>
    public class PerkGotYourBack
    {
        /// <summary>
        /// Gets or sets a value indicating whether the perk is active or not
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// Gets or sets the maximum amount of allowed overdraft protection
        /// </summary>
        public decimal OverdraftProtectionAmount { get; set; }

        /// <summary>
        /// Gets or sets the total amount of eligible deposits for the cycle
        /// </summary>
        public decimal TotalDepositAmount { get; set; }

        /// <summary>
        /// Gets or sets the eligible amount already deposited for this cycle
        /// </summary>
        public decimal CurrentDepositAmount { get; set; }

        /// <summary>
        /// Gets or sets the number of times overdraft protection was used
        /// </summary>
        public int TimesUsed { get; set; }

        /// <summary>
        /// Gets or sets the current overdraft balance that needs to be repaid with the next eligible deposit
        /// </summary>
        public decimal CurrentOverdraftBalance { get; set; }

        /// <summary>
        /// Gets or sets the days remaining to repay the overdraft amount used
        /// </summary>
        public decimal RepaymentDaysRemaining { get; set; }

        /// <summary>
        /// Gets or sets the number of days remaining to meet the deposit requirement for this cycle
        /// </summary>
        public decimal TotalRepaymentDays { get; set; }
    }
}
