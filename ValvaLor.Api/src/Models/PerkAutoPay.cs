using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Automatic bill pay perk: registration and activity flags plus per-line savings. TotalSaved
    /// and NumberOfLines are stored as given, not computed from AmountSavedPerline here.
    /// </summary>
    public class PerkAutoPay
    {        
        /// <summary>
        /// Gets or sets a value indicating whether Automatic Bill Pay is Registered
        /// </summary>
        public bool Registered { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether Automatic Bill Pay is Postpaid or not.
        /// </summary>
        public bool IsPostPaid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Automatic Bill Pay is Active or not.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// The amount saved per line.
        /// </summary>
        public decimal AmountSavedPerline { get; set; }

        /// <summary>
        /// Number of lines enrolled in AutoPay.
        /// </summary>
        public int NumberOfLines { get; set; }

        /// <summary>
        /// Total amount saved.
        /// </summary>
        public decimal TotalSaved { get; set; }

        /// <summary>
        /// Max no of lines eligible
        /// </summary>
        public int MaxNoOfLines { get; set; }
    }
}
