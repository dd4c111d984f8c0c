/*
 * Declares asynchronous calls for a check deposit flow: an authorization check, reading and
 * accepting terms, starting a batch, capturing a deposit and emailing a receipt, each returning
 * its own typed response.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IRdcModel : IBaseModel
    {
        Task<SingleSignOnResponse> IsUserAuthroized();
        Task<PerformCheckDepositResponse> DepositCapture(DepositCaptureRequest request);
        Task<GetTermsResponse> GetTerms();
        Task<RdcResponseBase> AcceptTerms();
        Task<RdcResponseBase> StartBatch(StartBatchRequest request);
        Task<RdcResponseBase> EmailReceipt(EmailReceiptRequest request);
    }
}
