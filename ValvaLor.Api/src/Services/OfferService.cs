/*
 * Fetches and dismisses offers by sending each request to an IOfferEndpoint through the
 * HubClient's ResilientExecute. The constructor builds one client from the config and logging it
 * is given, and both methods share that client. Each method first gets an endpoint and then passes
 * ResilientExecute a lambda that makes the endpoint call with the token that lambda receives.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class OfferService : IOfferService
    {
        readonly HubClient<IOfferEndpoint> _client;

        public OfferService(IHttpConfig config, IHttpLogging logging)
        {
            this._client = new HubClient<IOfferEndpoint>(config, logging);
        }

        public async Task<OffersResponse> GetOffers(Int32? personId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // A null personId is allowed by the signature and goes to the endpoint unchanged. The
            // result is awaited without ConfigureAwait(false), so the method resumes on any
            // captured context.
            return await _client.ResilientExecute(ct => endpoint.GetOffers(personId, ct), cancellationToken);
        }

        public async Task<ResponseBase> DismissOffer(Int64 offerId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The public DismissOffer sends its single offerId to the endpoint's DismissOffers
            // method.
            return await _client.ResilientExecute(ct => endpoint.DismissOffers(offerId, ct), cancellationToken);
        }
    }
}
