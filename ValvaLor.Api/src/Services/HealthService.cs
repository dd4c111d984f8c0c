/*
 * Queries the hub's health endpoint through a HubClient and returns an ApiHealthResponse whose
 * StatusCode also reflects offline, retried or failed calls as set by ResilientExecute.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using JetBrains.Annotations;

namespace ValvaLor.Api.Services
{
    public class HealthService : IHealthService
    {
        readonly HubClient<IHealthEndpoint> _client;

        public HealthService([NotNull] IHttpConfig config, [NotNull] IHttpLogging logging)
        {
            _client = new HubClient<IHealthEndpoint>(config, logging);
        }

        public async Task<ApiHealthResponse> GetHealth(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // When the device is offline, no request is sent and the result carries status
            // GatewayTimeout with Code -2.
            return await _client.ResilientExecute(ct => endpoint.GetHealth(ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
