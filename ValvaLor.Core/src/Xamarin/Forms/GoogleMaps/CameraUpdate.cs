// Stand-in for Xamarin.Forms.GoogleMaps.CameraPosition and CameraUpdate: where the map camera looks,
// and the moves CameraUpdateFactory makes.
using Xamarin.Forms.GoogleMaps.Helpers;
using Xamarin.Forms.GoogleMaps.Internals;

namespace Xamarin.Forms.GoogleMaps
{
    public sealed class CameraPosition
    {
        /// <summary>
        /// Bearing and tilt default to 0 when only a target and zoom are given; no value is
        /// range-checked here.
        /// </summary>
        public CameraPosition(Position target, double zoom, double bearing = 0, double tilt = 0)
        {
            Target = target;
            Zoom = zoom;
            Bearing = bearing;
            Tilt = tilt;
        }

        public Position Target { get; }

        public double Zoom { get; }

        public double Bearing { get; }

        public double Tilt { get; }
    }

    /// <summary>
    /// Lets XAML turn a string attribute into a CameraUpdate through CameraUpdateConverter.
    /// </summary>
    [TypeConverter(typeof(CameraUpdateConverter))]
    public sealed class CameraUpdate
    {
        /// <summary>
        /// Internal, so only code in this assembly creates updates; Zoom defaults to 0 and
        /// CameraPosition to null for callers that pass only a type and a position.
        /// </summary>
        internal CameraUpdate(CameraUpdateType updateType, Position position, double zoom = 0, CameraPosition cameraPosition = null)
        {
            UpdateType = updateType;
            Position = position;
            Zoom = zoom;
            CameraPosition = cameraPosition;
        }

        public CameraUpdateType UpdateType { get; }

        public Position Position { get; }

        public double Zoom { get; }

        public CameraPosition CameraPosition { get; }
    }
}
