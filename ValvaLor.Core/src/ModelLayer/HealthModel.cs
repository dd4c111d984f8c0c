/*
 * Asks the health service for the API's health status through the inherited ValvaLorAPIService
 * wrapper, keeping no state between calls.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class HealthModel : BaseModel, IHealthModel
    {
        #region Private Variables
        private readonly IHealthService _healthService;
        #endregion

        #region Constructor
        public HealthModel(IHealthService healthService
            , IMvxLog mvxLog
            , IMvxNavigationService navService
            , Config config)
            : base(mvxLog, navService, config) => _healthService = healthService;
        #endregion

        #region API Methods
        /// <summary>
        /// Nothing is cached, so each call reaches the service.
        /// </summary>
        public Task<ApiHealthResponse> GetHealth() => ValvaLorAPIService(() => _healthService.GetHealth());
        #endregion
    }
}
