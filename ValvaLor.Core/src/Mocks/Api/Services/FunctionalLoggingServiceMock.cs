/*
 * Accepts activity logs and discards them. The list, session id and app version are never read, so
 * a null or empty list also gets an immediate OK response.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class FunctionalLoggingServiceMock : BaseModelMock, IFunctionalLoggingService
    {
        /// <summary>
        /// Nothing is sent or buffered, so no logged entry can be observed afterwards, and
        /// cancellation has no effect.
        /// </summary>
        public Task<ResponseBase> LogActivity(List<FunctionalLoggingRequest> request,
                                              Guid sessionId,
                                              string appVersion,
                                              CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new ResponseBase
                                   {
                                       StatusCode = HttpStatusCode.OK
                                   });
        }

    }
}
