/*
 * Refit interface that posts a batch of activity-tracking records.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.AuthorizationBearerDevice)]
    internal interface IFunctionalLoggingEndpoint : IEndpointBase
    {
        /// <summary>
        /// The list becomes the POST body by inference, while sessionId and appVersion go out on
        /// each call in the headers named by their Header attributes.
        /// </summary>
        [Post("/v2/activity/track")]
        Task<ResponseBase> LogActivity(List<FunctionalLoggingRequest> request, [Header(HeaderConsts.SessionId)]Guid sessionId, [Header(HeaderConsts.AppVersion)] string appVersion, CancellationToken cancellationToken);
    }
}
