// Stand-in for Xamarin.Forms.GoogleMaps.Geocoder. No geocoding service can be had here, so it finds
// only addresses written as "latitude, longitude"; any other address has no match.
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Forms.GoogleMaps
{
    public sealed class Geocoder
    {
        public Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address)
        {
            var parts = (address ?? string.Empty).Split(',');
            var found = new List<Position>();
            if (parts.Length == 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
                found.Add(new Position(latitude, longitude));
            return Task.FromResult<IEnumerable<Position>>(found);
        }
    }
}
