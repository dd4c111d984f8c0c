/*
 * Declares per-account statements and documents with an optional isCached flag, marking a notice
 * as read, and fetching the direct deposit form.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IDocumentModel : IBaseModel
    {
        Task<StatementsDocumentsResponse> GetStatementsAndDocuments(long accountId, bool isCached = false);

        Task<ResponseBase> MarkNoticeAsRead(long noticeId);

        Task<DirectDepositPrintPdfResponse> GetDirectDepositForm();
    }
}
