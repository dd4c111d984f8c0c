using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Api;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What FeatureStatus holds, as the screens read it.
    /// </summary>
    public interface IFeatureStatus
    {
        int FeatureId { get; set; }
        string FeatureName { get; set; }
        bool IsActive { get; set; }
    }
}
