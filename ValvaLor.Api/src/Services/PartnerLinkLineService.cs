/*
 * Sends a phone number to the partner link-line endpoint through a HubClient that the constructor
 * builds from the given config and logging. The call runs inside ResilientExecute, and the service
 * returns the typed response from it.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class PartnerLinkLineService : IPartnerLinkLineService
    {
        private readonly HubClient<IPartnerLinkLineEndpoint> _client;

        public PartnerLinkLineService(IHttpConfig config, IHttpLogging logging)
        {
            this._client = new HubClient<IPartnerLinkLineEndpoint>(config, logging);
        }

        public async Task<PartnerLinkLineResponse> PartnerLinkLine(string phoneNumber, CancellationToken cancellationToken)
        {
            var endpoint = _client.GetEndpoint();
            // No default is given for cancellationToken here, so every caller must pass one. The
            // phone number goes to the endpoint with no check.
            return await _client.ResilientExecute(ct => endpoint.PartnerLinkLine(phoneNumber, ct), cancellationToken);
        }
    }
}
