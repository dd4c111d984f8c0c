/*
 * Refit interface for reload locations, found by address text, by coordinates or as address
 * predictions, plus listing and saving searches. It sends the AuthorizationBearerDevice header
 * constant rather than Authorization.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Reload (repower) locations and saved searches.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.AuthorizationBearerDevice)]
    internal interface IRepowerEndpoint : IEndpointBase
    {
        [Get("/v2/repower/locations/address?address={request}")]
        Task<RepowerLocationsResponse> GetLocationsByAddress(string request, CancellationToken cancellationToken);

        /// <summary>
        /// Latitude and longitude are strings, so the caller decides their text format before they
        /// reach the query.
        /// </summary>
        [Get("/v2/repower/locations?latitude={latitude}&longitude={longitude}")]
        Task<RepowerLocationsResponse> GetLocationsByGeo(string latitude, string longitude, CancellationToken cancellationToken);

        [Get("/v2/repower/locations/predictions?address={request}")]
        Task<RepowerLocationsResponse> GetSearchPredictions(string request, CancellationToken cancellationToken);

        [Get("/v2/repower/searches")]
        Task<GetSearchLocationsResponse> GetSearchLocations(CancellationToken cancellationToken);

        /// <summary>
        /// No body is sent: address and the LocationType value both travel in the query string.
        /// </summary>
        [Post("/v2/repower/searches?address={address}&type={type}")]
        Task<SaveSearchLocationsResponse> SaveSearchLocations(string address, LocationType type, CancellationToken cancellationToken);
    }
}
