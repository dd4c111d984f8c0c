/*
 * Serves ATM location lookups from one response object that the constructor fills with five fixed
 * locations, each with a Distance measured from a fixed reference point. The coordinate search
 * measures every location again from the caller's point and replaces the list with one sorted by
 * that distance. The address search and predictions hand back the same object untouched, so they
 * show whatever distances and order the last coordinate search left. Limits, the free-only flag
 * and cancellation tokens are accepted but not read, and every call returns all five locations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Mocks.Api.Services
{
	/// <summary>
	/// Test double for IAtmService that answers every query with one fixed set of locations; a search
	/// by coordinates measures their distances from that point, nearest first. Addresses and filters
	/// are not applied.
	/// </summary>
	public class AtmServiceMock : BaseModelMock, IAtmService
	{
		/// <summary>
		/// Every search method returns this one instance, so callers share it and its Location
		/// objects, and a later coordinate search changes what earlier callers hold.
		/// </summary>
		private readonly AtmLocationsResponse _atmLocationsResponse;
        private readonly GetSearchLocationsResponse _recentResponse;
        private readonly SaveSearchLocationsResponse _saveResponse;

        public AtmServiceMock()
        {
            _atmLocationsResponse = new AtmLocationsResponse { StatusCode = HttpStatusCode.OK };
            _recentResponse = new GetSearchLocationsResponse();
            _saveResponse = new SaveSearchLocationsResponse
            {
                Success = true
            };


            var atmLocations = new List<AtmLocation>();
            // No method changes these coordinates, and they are not the point the constructor
            // measures distances from.
            _atmLocationsResponse.lat = 40.0419866M;
            _atmLocationsResponse.lon = -76.307986M;
            // All five locations carry the same Id, so Id does not tell them apart. The
            // constructor measures every Distance from this location's own latitude and longitude.
            var result0 = new AtmLocation
            {
                Id = 383514, State = "PA", ZipCode = "17603", City = "Lancaster", Name = "House of Pizza", AddressLine1 = "23 W Chestnut St", Latitude = 47.578626M, Longitude = -122.165462M, IsFree = false
            };
            result0.Distance = (decimal)MockHelper.DistanceTo(47.578626, -122.165462, (double)result0.Latitude, (double)result0.Longitude);

            // The other four share one latitude and sit at longitude offsets from the reference
            // point of about 0.045 degrees west (this one), 0.045 east (result2), 0.075 west
            // (result3) and 0.075 east (result4), so they form two nearly equidistant pairs.
            var result1 = new AtmLocation
            {
                Id = 383514, State = "OH", ZipCode = "16059", City = "Columbus", Name = "Test", AddressLine1 = "25 Main Street", Latitude = 47.566126M, Longitude = -122.210462M, IsFree = true
            };
            result1.Distance = (decimal)MockHelper.DistanceTo(47.578626, -122.165462, (double)result1.Latitude, (double)result1.Longitude);

            var result2 = new AtmLocation
            {
                Id = 383514, State = "OH", ZipCode = "16059", City = "Columbus", Name = "Test", AddressLine1 = "25 Main Street", Latitude = 47.566126M, Longitude = -122.120467M, IsFree = true
            };
            result2.Distance = (decimal)MockHelper.DistanceTo(47.578626, -122.165462, (double)result2.Latitude, (double)result2.Longitude);

            var result3 = new AtmLocation
            {
                Id = 383514, State = "OH", ZipCode = "16059", City = "Columbus", Name = "Test", AddressLine1 = "25 Main Street", Latitude = 47.566126M, Longitude = -122.240442M, IsFree = true
            };
            result3.Distance = (decimal)MockHelper.DistanceTo(47.578626, -122.165462, (double)result3.Latitude, (double)result3.Longitude);

            var result4 = new AtmLocation
            {
                Id = 383514, State = "OH", ZipCode = "16059", City = "Columbus", Name = "Test", AddressLine1 = "25 Main Street", Latitude = 47.566126M, Longitude = -122.090452M, IsFree = true
            };
            result4.Distance = (decimal)MockHelper.DistanceTo(47.578626, -122.165462, (double)result4.Latitude, (double)result4.Longitude);


			// Locations are added in construction order, not sorted by Distance; a search by
			// coordinates orders them nearest first.
			atmLocations.Add(result0);
			atmLocations.Add(result1);
            atmLocations.Add(result2);
            atmLocations.Add(result3);
            atmLocations.Add(result4);
			// Until the first coordinate search, every method returns this list in construction
			// order, with the constructor's distances.
			_atmLocationsResponse.Locations = atmLocations;

            var cashDepositSearchHistoryItems = new List<LocationSearchHistoryItem>();
            var atmSearchHistoryItems = new List<LocationSearchHistoryItem>();

            var atmSearchHistoryItem = new LocationSearchHistoryItem
            {
                IsMobile = true,
                SearchDate = DateTime.Now,
                SearchText = "Radnor",
                Type = LocationType.Address
            };
            atmSearchHistoryItems.Add(atmSearchHistoryItem);

            var cashDepositSearchHistoryItem = new LocationSearchHistoryItem
            {
                IsMobile = true,
                SearchDate = DateTime.Now,
                SearchText = "Philadelphia, ",
                Type = LocationType.City
            };
            cashDepositSearchHistoryItems.Add(cashDepositSearchHistoryItem);

            _recentResponse.IsEnabled = true;
            _recentResponse.AtmSearchHistory = atmSearchHistoryItems;
            _recentResponse.CashDepositSearchHistory = cashDepositSearchHistoryItems;


        }

		/// <summary>
		/// Each call overwrites Distance on the shared locations, then sorts nearest first with
		/// OrderBy. The sort is stable, so locations at equal distance keep the order the previous
		/// call left them in. The new list is stored back on the response.
		/// </summary>
		public Task<AtmLocationsResponse> GetAtmLocations(double latitude, double longitude, int maxLocations, bool isFree = false, CancellationToken cancellationToken = new CancellationToken())
		{
			foreach (var location in _atmLocationsResponse.Locations)
				location.Distance = (decimal)MockHelper.DistanceTo(latitude, longitude, (double)location.Latitude, (double)location.Longitude);
			_atmLocationsResponse.Locations = _atmLocationsResponse.Locations.OrderBy(l => l.Distance).ToList();
			return Task.FromResult(_atmLocationsResponse);
		}

		/// <summary>
		/// The address is not read. The result carries the distances and order from the last
		/// GetAtmLocations call, or from the constructor if there was none.
		/// </summary>
		public Task<AtmLocationsResponse> GetAtmLocationsByAddress(string address, int maxLocations, bool isFree = false, CancellationToken cancellationToken = new CancellationToken())
		{
			return Task.FromResult(_atmLocationsResponse);
		}

		/// <summary>
		/// Gives the same result as GetAtmLocationsByAddress: the shared response with all five
		/// locations, whatever the typed text.
		/// </summary>
		public Task<AtmLocationsResponse> GetSearchPredictions(string address, int maxLocations, bool isFree = false, CancellationToken cancellationToken = new CancellationToken())
		{
			return Task.FromResult(_atmLocationsResponse);
		}
	}
}
