/*
 * Refit interface that fetches an account's statements and documents, marks a notice as read, and
 * downloads the generic direct-deposit form.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IDocumentEndpoint : IEndpointBase
    {
        [Get("/v2/documents/statements/{accountId}")]
        Task<StatementsDocumentsResponse> GetStatementsAndDocuments([AliasAs("accountId")] long accountId, CancellationToken cancellationToken);

        [Get("/v2/enotice/readstatus/{noticeId}")]
        Task<StatementsDocumentsResponse> MarkNoticeAsRead([AliasAs("noticeId")] long noticeId, CancellationToken cancellationToken);

        /// <summary>
        /// The form comes back as a raw HttpResponseMessage rather than a model, so the caller
        /// reads its content and disposes the response.
        /// </summary>
        [Get("/v2/documents/genericdirectdepositdocument")]
        Task<HttpResponseMessage> GetDirectDepositForm(CancellationToken cancellationToken);
    }
}
