/*
 * Holds one settable flag for skipping a recommended update.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IAppVersionService
    {
        bool SkipRecommendedUpdate { get; set; }
    }
}
