/*
 * Turns an address into map positions by passing it to a new Xamarin.Forms.GoogleMaps geocoder; a
 * null or empty address yields null rather than a task.
 */
using ValvaLor.Core.Interfaces.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Core.Mocks.Service;
using Xamarin.Forms.GoogleMaps;

namespace ValvaLor.Core.Services
{
    public class Geocoder : IGeocoder
    {
        public Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address)
        {
            if (string.IsNullOrEmpty(address))
                return null;

            return new global::Xamarin.Forms.GoogleMaps.Geocoder().GetPositionsForAddressAsync(address);
        }
    }

}
