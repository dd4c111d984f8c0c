/*
 * Wraps Xamarin.Essentials geolocation behind IGeolocator, with the availability and enabled flags
 * taken from the platform service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Essentials;

namespace ValvaLor.Core.Services
{
    public class Geolocator : IGeolocator
    {
        readonly IPlatformService _platformService;

        public Geolocator(
            IPlatformService platformService) =>
            _platformService = platformService;

        public bool IsGeolocationAvailable => _platformService.IsGeolocationAvailable;

        public bool IsGeolocationEnabled => _platformService.IsGeolocationEnabled;

        public Task<Location> GetPositionAsync(TimeSpan timeout, CancellationToken? token = null)
        {
            // The token overload is used only when a token is supplied; otherwise the request can
            // only end through its timeout.
            if (!token.HasValue) return Geolocation.GetLocationAsync(new GeolocationRequest { Timeout = timeout });
            else return Geolocation.GetLocationAsync(new GeolocationRequest { Timeout = timeout }, token.Value);
        }
    }
}
