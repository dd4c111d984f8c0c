/*
 * Declares fetching an account's statements and documents, marking a notice read by its id, and
 * fetching the direct deposit form, all asynchronously.
 */
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IDocumentService : IServiceBase
    {
        Task<StatementsDocumentsResponse> GetStatementsAndDocuments(long accountId, CancellationToken cancellationToken = default);
        Task<ResponseBase> MarkNoticeAsRead(long noticeId, CancellationToken cancellationToken = default);
        Task<DirectDepositPrintPdfResponse> GetDirectDepositForm(CancellationToken cancellationToken = default);
    }
}
