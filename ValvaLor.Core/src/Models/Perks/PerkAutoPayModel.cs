/*
 * Holds a person's auto-pay perk state as flags, line counts and saved amounts.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Perks {
    public class PerkAutoPayModel : IPerkAutoPay {
        public bool Registered { get; set; }
        public bool IsPostPaid { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// No member derives TotalSaved from AmountSavedPerline and NumberOfLines, and nothing caps
        /// NumberOfLines at MaxNoOfLines. Each value is set on its own.
        /// </summary>
        public decimal AmountSavedPerline { get; set; }
        public int NumberOfLines { get; set; }
        public decimal TotalSaved { get; set; }
        public int MaxNoOfLines { get; set; }
    }
}
