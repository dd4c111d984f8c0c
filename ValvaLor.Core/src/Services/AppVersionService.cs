/*
 * Holds only a settable SkipRecommendedUpdate flag, which stays false until set, and has no other
 * logic.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Services
{
    public class AppVersionService : IAppVersionService
    {
        public bool SkipRecommendedUpdate { get; set; }

        public AppVersionService()
        {
        }
    }
}
