/*
 * Pairs a numeric feature id and name with an active flag.
 */
namespace ValvaLor.Api.Models
{
    public class FeatureStatus
    {
        public int FeatureId { get; set; }

        public string FeatureName { get; set; }

        public bool IsActive { get; set; }
    }
}
