/*
 * Looks up ATM locations by coordinates or by address, and fetches address search predictions.
 * Each query is forwarded unchanged to the injected ATM service. The call runs through the base
 * model's wrapper, so maintenance mode, timeouts and server-error logging are handled the same way
 * for all three.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class AtmModel : BaseModel, IAtmModel
    {
        private readonly IAtmService _atmService;

        public AtmModel(IAtmService atmService, IMvxLog mvxLog, IMvxNavigationService navService, Config config)
            : base(mvxLog, navService, config)
        {
            _atmService = atmService;
        }

        /// <summary>
        /// Latitude, longitude, the result cap and the isFree flag (false by default) reach the
        /// service unchanged.
        /// </summary>
        public Task<AtmLocationsResponse> GetAtmLocations(double latitude, double longitude, int maxLocations, bool isFree = false)
        {
            return ValvaLorAPIService<AtmLocationsResponse>(() => _atmService.GetAtmLocations(latitude, longitude, maxLocations, isFree));
        }

        public Task<AtmLocationsResponse> GetAtmLocationsByAddress(string address, int maxLocations, bool isFree = false)
        {
            return ValvaLorAPIService<AtmLocationsResponse>(() => _atmService.GetAtmLocationsByAddress(address, maxLocations, isFree));
        }

        /// <summary>
        /// Predictions come back in the same AtmLocationsResponse type as real location lookups.
        /// </summary>
        public Task<AtmLocationsResponse> GetSearchPredictions(string address, int maxLocations, bool isFree = false)
        {
            return ValvaLorAPIService<AtmLocationsResponse>(() => _atmService.GetSearchPredictions(address, maxLocations, isFree));
        }

    }
}
