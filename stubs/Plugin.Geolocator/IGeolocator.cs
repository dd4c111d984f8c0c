// Stand-in for Plugin.Geolocator.Abstractions: the geolocator contract the project's mock and
// locator view model use, with its position, address and event types.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class Address
    {
    }

    public class ListenerSettings
    {
    }

    /// <summary>
    /// PositionEventArgs carries no Position here, and PositionErrorEventArgs carries no Error. The
    /// plugin's event arguments carry the new position and the error.
    /// </summary>
    public class PositionEventArgs : EventArgs
    {
    }

    public class PositionErrorEventArgs : EventArgs
    {
    }

    public interface IGeolocator
    {
        event EventHandler<PositionErrorEventArgs> PositionError;
        event EventHandler<PositionEventArgs> PositionChanged;
        double DesiredAccuracy { get; set; }
        bool IsListening { get; }
        bool SupportsHeading { get; }
        bool IsGeolocationAvailable { get; }
        bool IsGeolocationEnabled { get; }
        Task<Position> GetLastKnownLocationAsync();
        Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false);
        Task<IEnumerable<Address>> GetAddressesForPositionAsync(Position position, string mapKey = null);
        Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address, string mapKey = null);
        Task<bool> StartListeningAsync(TimeSpan minimumTime, double minimumDistance, bool includeHeading = false, ListenerSettings listenerSettings = null);
        Task<bool> StopListeningAsync();
    }
}
