/*
 * Performs navigation from a NavigationDataHelper with a boolean result, and logs such navigation,
 * marking whether it happened before login.
 */
using ValvaLor.Core.Helpers;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IDeepLinkNavigationService
    {
        Task<bool> PerformDeepLinkNavigation(NavigationDataHelper navHelper);
        void LogDeepLinkNavigation(NavigationDataHelper navHelper, bool preLogin);
    }
}
