/*
 * Sends a batch of functional-logging entries to the logging service, tagged with a session id and
 * app version. The single call is wrapped in the inherited ValvaLorAPIService, and no state is
 * kept between calls.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class FunctionalLoggingModel : BaseModel, IFunctionalLoggingModel
    {
        #region Private Variables
        private readonly IFunctionalLoggingService _functionalLoggingService;
        #endregion

        #region Constructor
        public FunctionalLoggingModel(IFunctionalLoggingService functionalLoggingService
            , IMvxLog mvxLog
            , IMvxNavigationService navService
            , Config config)
            : base(mvxLog, navService, config) => _functionalLoggingService = functionalLoggingService;
        #endregion

        #region API Methods
        /// <summary>
        /// The list, session id and version are passed through as given. The result is whatever
        /// ValvaLorAPIService returns for the service call.
        /// </summary>
        public Task<ResponseBase> LogActivity(List<FunctionalLoggingRequest> request, Guid sessionId, string appVersion) => ValvaLorAPIService(() => _functionalLoggingService.LogActivity(request, sessionId, appVersion));
        #endregion
    }
}
