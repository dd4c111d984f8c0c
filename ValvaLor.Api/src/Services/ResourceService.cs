/*
 * Fetches string resources by sending a GetResourcesRequest to the resource endpoint through
 * ResilientExecute. The HubClient is built once in the constructor and shared.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class ResourceService : IResourceService
    {
        readonly HubClient<IResourceEndpoint> _client;

        public ResourceService(IHttpConfig config, IHttpLogging logging)
        {
            // Of all the services here, only this constructor passes a third argument, true, to
            // HubClient.
            this._client = new HubClient<IResourceEndpoint>(config, logging, true);
        }

        public async Task<GetStringResourceResponse> GetStringResources(GetResourcesRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetResources(request, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
