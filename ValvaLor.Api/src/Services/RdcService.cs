/*
 * Wraps the remote deposit operations: terms fetch and acceptance, authorization check, starting a
 * batch, capturing a deposit, and emailing a receipt. Each one is a single IRdcEndpoint call run
 * through the shared HubClient's ResilientExecute and awaited with ConfigureAwait(false). Several
 * calls return RdcResponseBase instead of the ResponseBase used by the other services.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class RdcService : IRdcService
    {
        readonly HubClient<IRdcEndpoint> _client;

        public RdcService(IHttpConfig config, IHttpLogging logging)
        {
            this._client = new HubClient<IRdcEndpoint>(config, logging);
        }

        public async Task<RdcResponseBase> AcceptTerms(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // AcceptTerms sends no body, so the only input is the token the lambda receives.
            return await _client.ResilientExecute(ct => endpoint.AcceptTerms(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PerformCheckDepositResponse> DepositCapture(DepositCaptureRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The public DepositCapture sends its request to the endpoint's DoRdcDepositCapture
            // method, and the result is typed as a PerformCheckDepositResponse.
            return await _client.ResilientExecute(ct => endpoint.DoRdcDepositCapture(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<RdcResponseBase> EmailReceipt(EmailReceiptRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.EmailReceipt(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetTermsResponse> GetTerms(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetTerms(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<SingleSignOnResponse> IsUserAuthroized(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The public name IsUserAuthroized is used as spelled. It calls the endpoint's
            // IsUserAuthorized and returns a SingleSignOnResponse.
            return await _client.ResilientExecute(ct => endpoint.IsUserAuthorized(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<RdcResponseBase> StartBatch(StartBatchRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.StartBatch(request, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
