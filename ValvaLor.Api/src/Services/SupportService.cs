/*
 * Fetches support categories and FAQs from a remote support endpoint. Each call asks the HubClient
 * built in the constructor for an endpoint, then runs the endpoint call through ResilientExecute,
 * which supplies the lambda's token, and returns the awaited typed response.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class SupportService : ISupportService
    {
        private readonly HubClient<ISupportEndpoint> _client;

        public SupportService(IHttpConfig config, IHttpLogging logging)
        {
            _client = new HubClient<ISupportEndpoint>(config, logging, false);
        }

        public async Task<SupportCategoryResponse> GetCategories(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetCategories(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<SupportFaqResponse> GetFaqs(int type = 0, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // type defaults to 0 and is forwarded unchanged; this class does no filtering of its
            // own.
            return await _client.ResilientExecute(ct => endpoint.GetFaqs(type, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
