/*
 * Fake IGeolocator that reports geolocation as available, enabled and listening, and answers
 * position queries with one fixed point built from two AtmFinderViewModel text entries. Both
 * position methods parse the headquarters latitude and longitude strings and add 0.11 to the
 * latitude. Address lookup, last known location, start and stop listening, and DesiredAccuracy all
 * throw NotSupportedException. The events are declared here but never raised.
 */
namespace ValvaLor.Core.Mocks.Service
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using MvvmCross.Localization;
    using Plugin.Geolocator.Abstractions;

    public class GeolocatorMock : IGeolocator
    {
        private readonly IMvxTextProvider _textProvider;

        public GeolocatorMock(IMvxTextProvider textProvider)
        {
            _textProvider = textProvider;
        }

        public event EventHandler<PositionErrorEventArgs> PositionError;

        public event EventHandler<PositionEventArgs> PositionChanged;

        public double DesiredAccuracy { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public bool IsListening => true;

        public bool SupportsHeading => true;

        public bool IsGeolocationAvailable => true;

        public bool IsGeolocationEnabled => true;

        public Task<IEnumerable<Address>> GetAddressesForPositionAsync(Position position, string mapKey = null)
        {
            throw new NotSupportedException();
        }

        public Task<Position> GetLastKnownLocationAsync()
        {
            throw new NotSupportedException();
        }

        public Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false)
        {
            // Timeout, token and heading are ignored. double.Parse uses the current culture, so
            // each entry must be a number in that culture's format; for example, a latitude text
            // of "47.5" becomes 47.61.
            var position = new Position(double.Parse(_textProvider.GetText("AtmFinderViewModel", "HeadquartersLatitude")) + 0.11, double.Parse(_textProvider.GetText("AtmFinderViewModel", "HeadquartersLongitude")));
            return Task.FromResult(position);
        }

        public Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address, string mapKey = null)
        {
            // The address is ignored, so every lookup returns a one-element list holding that same
            // shifted position.
            var position = new Position(double.Parse(_textProvider.GetText("AtmFinderViewModel", "HeadquartersLatitude")) + 0.11, double.Parse(_textProvider.GetText("AtmFinderViewModel", "HeadquartersLongitude")));
            var positions = new List<Position>
            {
                position,
            };

            return Task.FromResult(positions as IEnumerable<Position>);
        }

        public Task<bool> StartListeningAsync(TimeSpan minimumTime, double minimumDistance, bool includeHeading = false, ListenerSettings listenerSettings = null)
        {
            throw new NotSupportedException();
        }

        public Task<bool> StopListeningAsync()
        {
            throw new NotSupportedException();
        }
    }
}
