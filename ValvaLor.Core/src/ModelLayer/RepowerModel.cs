/*
 * Exposes five repower location operations, three of which share RepowerLocationsRequest and
 * RepowerLocationsResponse, so address, coordinate and prediction lookups differ only in which
 * service method runs. The model holds no state besides the injected service, passes each request
 * object on without changing it, and returns whatever BaseModel's wrapper yields.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Location and search pass-through to IRepowerService; every call goes through
    /// ValvaLorAPIService like the other models.
    /// </summary>
    public class RepowerModel : BaseModel, IRepowerModel
    {
        private readonly IRepowerService _repowerService;
        
        public RepowerModel(IRepowerService repowerService, IMvxLog mvxLog, IMvxNavigationService navService, Config config) : base(mvxLog, navService, config)
        {
            _repowerService = repowerService;
        }
        
        /// <summary>
        /// Address and geo lookups, this one and the next, take the same request type; the caller
        /// decides which fields to fill, and this class does not check them.
        /// </summary>
        public Task<RepowerLocationsResponse> GetLocationsByAddress(RepowerLocationsRequest request)
        {
            return ValvaLorAPIService(() => _repowerService.GetLocationsByAddress(request));
        }

        public Task<RepowerLocationsResponse> GetLocationsByGeo(RepowerLocationsRequest request)
        {
            return ValvaLorAPIService(() => _repowerService.GetLocationsByGeo(request));
        }

        public Task<GetSearchLocationsResponse> GetSearchLocations()
        {
            return ValvaLorAPIService(() => _repowerService.GetSearchLocations());
        }

        public Task<RepowerLocationsResponse> GetSearchPredictions(RepowerLocationsRequest request)
        {
            return ValvaLorAPIService(() => _repowerService.GetSearchPredictions(request));
        }

        public Task<SaveSearchLocationsResponse> SaveSearchLocations(SaveSearchLocationsRequest request)
        {
            return ValvaLorAPIService(() => _repowerService.SaveSearchLocations(request));
        }
    }
}
