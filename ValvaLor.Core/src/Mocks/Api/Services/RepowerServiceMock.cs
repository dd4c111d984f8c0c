/*
 * Serves address, geo and prediction searches from one shared response object built in the
 * constructor. A geo search rewrites each location's Distance and stores a sorted copy of the list
 * in that object, so later address or prediction searches return that order and those distances
 * too. Recent searches come back with only IsEnabled set, and saving reports success without
 * storing anything.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    /// <summary>
    /// Serves the same ten locations for address, geo and prediction searches; a geo search measures
    /// their distances from the request's point, nearest first.
    /// </summary>
    public class RepowerServiceMock : BaseModelMock, IRepowerService
    {
        private readonly RepowerLocationsResponse _response;
        private readonly GetSearchLocationsResponse _recentResponse;
        private readonly SaveSearchLocationsResponse _saveResponse;

        public RepowerServiceMock()
        {
            _response = new RepowerLocationsResponse { StatusCode = HttpStatusCode.OK };
            _recentResponse = new GetSearchLocationsResponse();
            _saveResponse = new SaveSearchLocationsResponse() { Success = true };
            List<RepowerLocation> locations = new List<RepowerLocation>();
            // The fixed seed 876 gives the same offsets each time the mock is built. Each Next(4)
            // yields 0 to 3, so latitude drops by 0 to 0.0015 in steps of 0.0005 and longitude by
            // 0 to 0.003 in steps of 0.001. For example, draws of 2 and then 3 give 47.577626,
            // -122.168462.
            var rnd = new Random(876);

            for (int i = 0; i < 10; i++)
            {
                // Ids run from 1 to 10, while the name, street number and region texts use the
                // zero-based index, so Id 1 has "#0 Main Street" and Id 10 has "#27 Main Street".
                var location = new RepowerLocation()
                {
                    Id = i + 1,
                    Name = $"Test A Much Longer Title Name So It Goes On Two Lines {i}",
                    Category = "0 - Retail",
                    LocationName = $"Test {i}",
                    DistanceUnit = "MILE",
                    AddressLine1 = $"#{i * 3} Main Street",
                    City = "Lancaster",
                    ZipCode = 17601,
                    StateName = $"Country Subdivision {i}",
                    StateCode = $"Country Subdivision Code {i}",
                    CountryName = $"Country {i}",
                    CountryCode = $"Country Code {i}",
                    Latitude = 47.578626 - rnd.Next(4) * 0.0005,
                    Longitude = -122.165462 - rnd.Next(4) * 0.001
                };
                // Distance is measured from the same reference point the offsets start from, until a
                // geo search measures it from its own point; only that search sorts the list by it.
                location.Distance = MockHelper.DistanceTo(47.578626, -122.165462, location.Latitude, location.Longitude);
                locations.Add(location);
            }
            _recentResponse.IsEnabled = true;
            _response.Locations = locations;
        }

        /// <summary>
        /// The request is ignored, and the list comes back as the last geo search left it.
        /// </summary>
        public Task<RepowerLocationsResponse> GetLocationsByAddress(RepowerLocationsRequest request, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_response);
        }

        public Task<RepowerLocationsResponse> GetLocationsByGeo(RepowerLocationsRequest request, CancellationToken cancellationToken = default)
        {
            // Coordinates arrive as strings and are parsed with the invariant culture, so a
            // decimal point is expected whatever the device locale. Text that is not a number
            // makes double.Parse throw before any distance is changed.
            double lat = double.Parse(request.lat, CultureInfo.InvariantCulture), lon = double.Parse(request.lon, CultureInfo.InvariantCulture);
            foreach (var location in _response.Locations)
                location.Distance = MockHelper.DistanceTo(lat, lon, location.Latitude, location.Longitude);
            // OrderBy keeps locations with equal distances in their previous order, and because
            // the sorted copy replaces the stored list, the order carries over to later calls.
            _response.Locations = _response.Locations.OrderBy(l => l.Distance).ToList();
            return Task.FromResult(_response);
        }
        public Task<GetSearchLocationsResponse> GetSearchLocations(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_recentResponse);
        }

        public Task<RepowerLocationsResponse> GetSearchPredictions(RepowerLocationsRequest request,
            CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_response);
        }

        /// <summary>
        /// The request is dropped, so saved searches never show up in GetSearchLocations.
        /// </summary>
        public Task<SaveSearchLocationsResponse> SaveSearchLocations(SaveSearchLocationsRequest request, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_saveResponse);
        }
    }
}
