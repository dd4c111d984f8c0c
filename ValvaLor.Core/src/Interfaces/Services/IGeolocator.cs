/*
 * Gets a position asynchronously within a timeout and an optional cancellation token, and reports
 * whether geolocation is available and enabled.
 */
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IGeolocator
    {
        Task<Location> GetPositionAsync(System.TimeSpan timeout, System.Nullable<CancellationToken> token = null);
        bool IsGeolocationAvailable { get; }
        bool IsGeolocationEnabled { get; }
    }
}
