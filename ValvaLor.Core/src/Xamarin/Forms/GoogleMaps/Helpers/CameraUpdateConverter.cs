/*
 * Turns a comma-separated string of numbers into a map camera update. Two values give a position,
 * three add zoom, four add rotation, and five give the full camera with tilt. For example "35.5,
 * 139.7, 12" yields NewPositionZoom at (35.5, 139.7) with zoom 12.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Xamarin.Forms.GoogleMaps.Helpers
{

    public sealed class CameraUpdateConverter : TypeConverter
    {

        /// <summary>
        /// String and CameraUpdate are accepted as source types.
        /// </summary>
        public override bool CanConvertFrom(Type sourceType)
        {
            // CameraUpdate is reported as convertible too, yet only string input is handled below.
            if (sourceType == typeof(string) || sourceType == typeof(CameraUpdate))
                return true;
            return false;
        }

        public override object ConvertFromInvariantString(string value)
        {
            var errorMessage = $"{value} is invalid format. Expects are \"lat, lon\", \"lat, lon, zoom\", \"lat, lon, zoom, rotation\" and \"lat, lon, zoom, rotation, tilt\" ";
            var splits = value.Split(',');
            if (splits.Length < 2)
            {
                throw new ArgumentException(errorMessage);
            }
            var values = new List<double>();
            foreach (var item in splits)
            {

                double v;
                // Each piece is parsed with the invariant culture, so decimals use a dot, and
                // NumberStyles.Any lets the spaces after each comma through. A piece that fails,
                // including the empty one in "1,,2", throws with the shared format message.
                if (!double.TryParse(item, NumberStyles.Any, CultureInfo.InvariantCulture, out v))
                {
                    throw new ArgumentException(errorMessage);
                }
                values.Add(v);
            }

            if (values.Count == 2)
            {
                return CameraUpdateFactory.NewPosition(new Position(values[0], values[1]));
            }
            if (values.Count == 3)
            {
                return CameraUpdateFactory.NewPositionZoom(new Position(values[0], values[1]), values[2]);
            }
            if (values.Count == 4)
            {
                return CameraUpdateFactory.NewCameraPosition(new CameraPosition(new Position(values[0], values[1]), values[2], values[3]));
            }
            // Reached for five or more values; anything past the fifth is parsed but ignored.
            return CameraUpdateFactory.NewCameraPosition(new CameraPosition(new Position(values[0], values[1]), values[2], values[3], values[4]));
        }
    }
}
