// Stand-in for Xamarin.Forms.GoogleMaps.Position: a latitude and longitude in degrees.
namespace Xamarin.Forms.GoogleMaps
{
    public struct Position
    {
        /// <summary>
        /// There is no range check, so out-of-range or NaN coordinates are stored as given.
        /// </summary>
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        /// <summary>
        /// Both coordinates are compared exactly, so positions that differ only by rounding are
        /// unequal, and a NaN coordinate makes a position unequal to itself, through Equals as
        /// well.
        /// </summary>
        public static bool operator ==(Position left, Position right) => left.Latitude == right.Latitude && left.Longitude == right.Longitude;

        public static bool operator !=(Position left, Position right) => !(left == right);

        public override bool Equals(object obj) => obj is Position other && this == other;

        public override int GetHashCode() => (Latitude, Longitude).GetHashCode();
    }
}
