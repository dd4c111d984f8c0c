// Stand-in for Xamarin.Forms.GoogleMaps.Distance: a length kept in metres.
using Xamarin.Forms.GoogleMaps.Internals;

namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// Only metres are stored, and Kilometers and Miles divide by the GeoConstants factors on each
    /// read. The From factories multiply by the same factors, so values round-trip up to
    /// floating-point rounding.
    /// </summary>
    public struct Distance
    {
        public Distance(double meters) => Meters = meters;

        public double Meters { get; }

        public double Kilometers => Meters / GeoConstants.MetersPerKilometer;

        public double Miles => Meters / GeoConstants.MetersPerMile;

        public static Distance FromMiles(double miles) => new Distance(miles * GeoConstants.MetersPerMile);

        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * GeoConstants.MetersPerKilometer);
    }
}
