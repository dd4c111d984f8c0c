/*
 * Looks up and acknowledges tax forms against a remote endpoint, using one HubClient created in
 * the constructor. Each method gets an endpoint from that client and runs its call through
 * ResilientExecute with the caller's token; the service holds no other state.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class TaxFormsService : ITaxFormsService
    {
        private readonly HubClient<ITaxFormsEndpoint> _client;

        public TaxFormsService(IHttpConfig config, IHttpLogging logging)
        {
            _client = new HubClient<ITaxFormsEndpoint>(config, logging, false);
        }

        public async Task<TaxFormResponse> GetTaxForms(long accountId, string taxFormType, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // accountId and taxFormType go to the endpoint unchanged; this class does not check
            // for a null or empty type.
            return await _client.ResilientExecute(ct => endpoint.GetTaxForms(accountId, taxFormType, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> AcknowledgeTaxForm(TaxFormAcknowledgement taxFormAcknowledgement, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The acknowledgement object is captured by the lambda and forwarded as it is.
            return await _client.ResilientExecute(ct => endpoint.AcknowledgeTaxForm(taxFormAcknowledgement, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
