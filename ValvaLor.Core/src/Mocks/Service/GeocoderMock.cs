/*
 * Stands in for a real geocoder by ignoring the address and always returning the same single
 * position. The latitude and longitude are read as text from the localization provider under the
 * AtmFinderViewModel headquarters keys, then parsed as doubles.
 */
using ValvaLor.Core.Interfaces.Services;
using System.Collections.Generic;
using MvvmCross.Localization;
using Xamarin.Forms.GoogleMaps;

namespace ValvaLor.Core.Mocks.Service
{
    public class GeocoderMock : IGeocoder
    {
        readonly IMvxTextProvider _textProvider;

        public GeocoderMock (IMvxTextProvider textProvider)
        {
            _textProvider = textProvider;
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<Position>> GetPositionsForAddressAsync(string address)
        {
            // double.Parse uses the current culture. The method is not async, so a value that does
            // not parse throws from the call itself rather than faulting the returned task.
            var result = new Position(
                double.Parse (_textProvider.GetText ("AtmFinderViewModel", "HeadquartersLatitude")),
                double.Parse (_textProvider.GetText ("AtmFinderViewModel", "HeadquartersLongitude"))
            );

            var list = new List<Position> { result };

            return System.Threading.Tasks.Task.FromResult<IEnumerable<Position>>(list);
        }
    }
}
