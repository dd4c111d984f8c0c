/*
 * Declares one call that sends a list of activity log entries tagged with a single session Guid
 * and an app version string; it does not extend IServiceBase.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IFunctionalLoggingService
    {
        Task<ResponseBase> LogActivity(List<FunctionalLoggingRequest> request, Guid sessionId, string appVersion, CancellationToken cancellationToken = default);
    }
}
