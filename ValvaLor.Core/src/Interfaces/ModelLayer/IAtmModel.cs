/*
 * Declares three ATM lookups that each return AtmLocationsResponse: by address, by latitude and
 * longitude, or as search predictions. Each is capped by maxLocations and has an isFree flag that
 * defaults to false.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IAtmModel : IBaseModel
    {
        Task<AtmLocationsResponse> GetAtmLocationsByAddress(string address, int maxLocations, bool isFree = false);

        Task<AtmLocationsResponse> GetAtmLocations(double latitude, double longitude, int maxLocations, bool isFree = false);

        Task<AtmLocationsResponse> GetSearchPredictions(string address, int maxLocations, bool isFree = false);
    }
}
