/*
 * Uploads a batch of functional-logging entries to the hub, tagged with a session GUID and the app
 * version, through a HubClient whose calls are wrapped in ResilientExecute.
 */
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace ValvaLor.Api.Services
{
    public class FunctionalLoggingService : IFunctionalLoggingService
    {
        readonly HubClient<IFunctionalLoggingEndpoint> _client;

        public FunctionalLoggingService([NotNull] IHttpConfig config, [NotNull] IHttpLogging logging)
        {
            _client = new HubClient<IFunctionalLoggingEndpoint>(config, logging);
        }

        public async Task<ResponseBase> LogActivity(List<FunctionalLoggingRequest> request, System.Guid sessionId, string appVersion, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The whole list goes in one call, so a retry after a transient status resends every
            // entry in the batch.
            return await _client.ResilientExecute(ct => endpoint.LogActivity(request, sessionId, appVersion, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
