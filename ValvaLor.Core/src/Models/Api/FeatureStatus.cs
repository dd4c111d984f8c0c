/*
 * Holds one feature's id, name and on/off flag as an IFeatureStatus. Nothing is checked.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Api
{
    public class FeatureStatus : IFeatureStatus
    {
        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        public bool IsActive { get; set; }
    }
}
