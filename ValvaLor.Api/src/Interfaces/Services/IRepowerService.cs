/*
 * Declares location search by address, by geographic position and by prediction, plus reading and
 * saving stored search locations.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IRepowerService : IServiceBase
    {
        Task<RepowerLocationsResponse> GetLocationsByAddress(RepowerLocationsRequest request, CancellationToken cancellationToken = default);

        Task<RepowerLocationsResponse> GetLocationsByGeo(RepowerLocationsRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// GetLocationsByAddress, GetLocationsByGeo and this method share RepowerLocationsRequest
        /// and RepowerLocationsResponse, so one request type carries the inputs for all three.
        /// </summary>
        Task<RepowerLocationsResponse> GetSearchPredictions(RepowerLocationsRequest request, CancellationToken cancellationToken = default);

        Task<GetSearchLocationsResponse> GetSearchLocations(CancellationToken cancellationToken = default);

        Task<SaveSearchLocationsResponse> SaveSearchLocations(SaveSearchLocationsRequest request, CancellationToken cancellationToken = default);
    }
}
