using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Instant funding perk: registration, activity, and the amount and date of the "beat the
    /// clock" deposit. DepositDate is null when no such deposit date is set.
    /// </summary>
    public class PerkInstantFunding
    {
        /// <summary>
        /// Gets or sets a value indicating whether Instant Funding is Registered
        /// </summary>
        public bool Registered { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Instant Funding is Active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the 'beat the clock' amount
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the beat the clock deposit date
        /// </summary>
        public DateTime? DepositDate { get; set; }
    }
}
