/*
 * Declares the check deposit calls: capture, the IsUserAuthroized check, fetching and accepting
 * terms, starting a batch and emailing a receipt. It does not extend IServiceBase, and three of
 * its calls return RdcResponseBase instead of ResponseBase.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IRdcService
    {
        Task<PerformCheckDepositResponse> DepositCapture(DepositCaptureRequest request, CancellationToken cancellationToken = default);        
        Task<SingleSignOnResponse> IsUserAuthroized(CancellationToken cancellationToken = default);
        Task<GetTermsResponse> GetTerms(CancellationToken cancellationToken = default);        
        Task<RdcResponseBase> AcceptTerms(CancellationToken cancellationToken = default);        
        Task<RdcResponseBase> StartBatch(StartBatchRequest request, CancellationToken cancellationToken = default);        
        Task<RdcResponseBase> EmailReceipt(EmailReceiptRequest request, CancellationToken cancellationToken = default);        
    }
}
