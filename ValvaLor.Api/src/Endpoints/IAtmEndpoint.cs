/*
 * Declares the Refit interface that asks for ATM locations by coordinates, by address, or as
 * search predictions for a typed address, all answered as AtmLocationsResponse; Refit builds the
 * implementation and fills each placeholder from the parameter of the same name.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Both header constants are sent with every call declared below.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.AuthorizationBearerDevice)]
    internal interface IAtmEndpoint : IEndpointBase
    {
        [Get("/v2/atms?latitude={lat}&longitude={lon}&maxLocations={maxLocations}&isFree={isFree}")]
        Task<AtmLocationsResponse> GetAtmLocations(double lat, double lon, int maxLocations, bool isFree, CancellationToken cancellationToken);

        [Get("/v2/atms/address?address={address}&maxLocations={maxLocations}&isFree={isFree}")]
        Task<AtmLocationsResponse> GetAtmLocationsByAddress(string address, int maxLocations, bool isFree, CancellationToken cancellationToken);

        [Get("/v2/atms/predictions?address={address}&maxLocations={maxLocations}&isFree={isFree}")]
        Task<AtmLocationsResponse> GetSearchPredictions(string address, int maxLocations, bool isFree, CancellationToken cancellationToken);
    }
}
