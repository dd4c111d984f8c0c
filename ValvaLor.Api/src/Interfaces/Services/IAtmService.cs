/*
 * Asynchronous ATM location lookup by address text, by coordinates, or as search predictions from
 * address text. All three return AtmLocationsResponse, cap the count with maxLocations, and
 * default isFree to false.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IAtmService : IServiceBase
    {
        Task<AtmLocationsResponse> GetAtmLocationsByAddress(string address, int maxLocations, bool isFree = false, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Coordinates are passed as two doubles, latitude first. Swapping them still compiles.
        /// </summary>
        Task<AtmLocationsResponse> GetAtmLocations(double latitude, double longitude, int maxLocations, bool isFree = false, CancellationToken cancellationToken = default(CancellationToken));
        Task<AtmLocationsResponse> GetSearchPredictions(string address, int maxLocations, bool isFree = false, CancellationToken cancellationToken = default(CancellationToken));
    }
}
