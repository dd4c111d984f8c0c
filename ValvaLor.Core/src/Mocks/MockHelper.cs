using System;

namespace ValvaLor.Core.Mocks
{
    /// <summary>
    /// Helpers for the mock services' sample data.
    /// </summary>
    public static class MockHelper
    {
        private const double EarthRadiusMiles = 3958.8;

        /// <summary>
        /// Great-circle distance in miles between two points given in degrees.
        /// </summary>
        public static double DistanceTo(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            double Radians(double degrees) => degrees * Math.PI / 180;
            var dLat = Radians(latitude2 - latitude1);
            var dLon = Radians(longitude2 - longitude1);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(Radians(latitude1)) * Math.Cos(Radians(latitude2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return EarthRadiusMiles * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
