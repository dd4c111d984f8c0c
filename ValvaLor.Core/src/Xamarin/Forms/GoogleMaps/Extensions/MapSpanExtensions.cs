namespace Xamarin.Forms.GoogleMaps.Extensions
{
    /// <summary>
    /// Extension methods for the <seealso cref="MapSpan"/> class.
    /// </summary>
    public static class MapSpanExtensions
    {
        /// <summary>
        /// Transform the <seealso cref="MapSpan"/> object to <seealso cref="Bounds"/> object
        /// </summary>
        /// <param name="self"></param>
        /// <returns><seealso cref="Bounds"/> object</returns>
        public static Bounds ToBounds(this MapSpan self)
        {
            // The span's degrees cover the full height and width around Center, so each side gets
            // half. For example, center (10, 20) with 4 by 6 degrees gives southwest (8, 17) and
            // northeast (12, 23). No clamping is done at the poles or across the 180th meridian.
            double halfHeight = self.LatitudeDegrees / 2;
            double halfWidth = self.LongitudeDegrees / 2;
            var southwest = new Position(self.Center.Latitude - halfHeight, self.Center.Longitude - halfWidth);
            var northeast = new Position(self.Center.Latitude + halfHeight, self.Center.Longitude + halfWidth);
            return new Bounds(southwest, northeast);
        }
    }
}
