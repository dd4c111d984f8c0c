/*
 * Declares asynchronous location lookups by address, by geographic position and by search
 * prediction, all sharing one RepowerLocationsRequest type, plus reading and saving a list of
 * search locations.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IRepowerModel : IBaseModel
    {
        Task<RepowerLocationsResponse> GetLocationsByAddress(RepowerLocationsRequest request);
        Task<RepowerLocationsResponse> GetLocationsByGeo(RepowerLocationsRequest request);
        Task<RepowerLocationsResponse> GetSearchPredictions(RepowerLocationsRequest request);
        Task<GetSearchLocationsResponse> GetSearchLocations();
        Task<SaveSearchLocationsResponse> SaveSearchLocations(SaveSearchLocationsRequest request);
    }
}
