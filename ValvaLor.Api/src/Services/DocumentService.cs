/*
 * Fetches statement and document lists, downloads the direct deposit form and marks notices as
 * read, each through the shared HubClient endpoint wrapped in ResilientExecute. The form call
 * differs from the others: it receives the raw HttpResponseMessage and builds its own response
 * object, copying the PDF bytes only when the status is OK.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using JetBrains.Annotations;

namespace ValvaLor.Api.Services
{
    public class DocumentService : IDocumentService
    {
        private readonly HubClient<IDocumentEndpoint> _client;

        public DocumentService([NotNull] IHttpConfig config, [NotNull] IHttpLogging logging)
        {
            _client = new HubClient<IDocumentEndpoint>(config, logging);
        }

        public async Task<StatementsDocumentsResponse> GetStatementsAndDocuments(long accountId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetStatementsAndDocuments(accountId, ct), cancellationToken);
        }

        public async Task<DirectDepositPrintPdfResponse> GetDirectDepositForm(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(async ct =>
            {
                // Refit hands back HttpResponseMessage results without throwing on an error
                // status, so a failed form request reaches the code below as a value and is not
                // retried by the policy.
                HttpResponseMessage response = await endpoint.GetDirectDepositForm(ct);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return new DirectDepositPrintPdfResponse
                    {
                        StatusCode = response.StatusCode,
                        Data = await response.Content.ReadAsByteArrayAsync()
                    };
                }
                // A non-OK response keeps its status code but leaves Data empty. Because
                // StatusCode is already non-zero, ResilientExecute will not overwrite it with OK.
                return new DirectDepositPrintPdfResponse
                {
                    StatusCode = response.StatusCode
                };
            }, cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> MarkNoticeAsRead(long noticeId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.MarkNoticeAsRead(noticeId, ct), cancellationToken);
        }
        
    }
    
    
}
