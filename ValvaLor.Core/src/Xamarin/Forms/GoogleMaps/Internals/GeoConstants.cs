/*
 * Holds the earth and distance constants and the distance units they convert between.
 */
using System;

namespace Xamarin.Forms.GoogleMaps.Internals
{
    public static class GeoConstants
    {
        public const double EarthRadiusKm = 6371;
        
        /// <summary>
        /// Works out to 2 × π × 6371, about 40,030 km.
        /// </summary>
        public const double EarthCircumferenceKm = EarthRadiusKm * (2 * Math.PI);
        /// <summary>
        /// Uses MetersPerKilometer declared below, which C# constants allow, giving 1,609.344 m.
        /// </summary>
        public const double MetersPerMile = 1.609344 * MetersPerKilometer;
        public const double MetersPerKilometer = 1000;
    }



    public enum DistanceType
    {
        Kilometers,
        Meters,
        Miles
    }
}
