// Stand-in for Xamarin.Forms.GoogleMaps.MapSpan and Bounds: a region around a centre, in degrees of
// latitude and longitude, and its south-west and north-east corners.
using System;
using Xamarin.Forms.GoogleMaps.Internals;

namespace Xamarin.Forms.GoogleMaps
{
    public sealed class MapSpan
    {
        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = latitudeDegrees;
            LongitudeDegrees = longitudeDegrees;
        }

        public Position Center { get; }

        public double LatitudeDegrees { get; }

        public double LongitudeDegrees { get; }

        /// <summary>A span whose shorter side is twice the radius (a degree of latitude is
        /// about 111.2 km; a degree of longitude shrinks with the cosine of the latitude).</summary>
        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            var latitudeDegrees = 2 * radius.Kilometers / DegreeLengthKm(0);
            var longitudeDegrees = 2 * radius.Kilometers / DegreeLengthKm(center.Latitude);
            return new MapSpan(center, latitudeDegrees, longitudeDegrees);
        }

        static double DegreeLengthKm(double latitude) =>
            GeoConstants.EarthCircumferenceKm / 360 * Math.Cos(latitude * Math.PI / 180);
    }

    public sealed class Bounds
    {
        public Bounds(Position southWest, Position northEast)
        {
            SouthWest = southWest;
            NorthEast = northEast;
        }

        public Position SouthWest { get; }

        public Position NorthEast { get; }
    }
}
