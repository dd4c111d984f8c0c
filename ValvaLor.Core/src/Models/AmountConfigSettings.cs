/*
 * One amount option paired with whether it is selected.
 */
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models
{
    public class AmountConfigSettings : IAmountConfigSettings
    {
        public decimal Amount { get; set; }
        public bool Selected { get; set; }
    }
}
