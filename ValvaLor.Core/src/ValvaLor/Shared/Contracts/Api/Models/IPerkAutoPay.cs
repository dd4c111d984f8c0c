using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Perks;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PerkAutoPayModel holds, as the screens read it.
    /// </summary>
    public interface IPerkAutoPay
    {
        bool Registered { get; set; }
        bool IsPostPaid { get; set; }
        bool IsActive { get; set; }
        decimal AmountSavedPerline { get; set; }
        int NumberOfLines { get; set; }
        decimal TotalSaved { get; set; }
        int MaxNoOfLines { get; set; }
    }
}
