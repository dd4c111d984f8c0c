/*
 * Refit interface for mobile check deposit under /mbl/person/mobilecheck: checking whether the
 * person is authorized, fetching and accepting terms, starting a batch, posting a deposit capture
 * and emailing a receipt. Terms acceptance posts no body; the other writes send request objects as
 * bodies.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Remote check deposit.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IRdcEndpoint : IEndpointBase
    {
        [Post("/mbl/person/mobilecheck/deposit")]
        Task<PerformCheckDepositResponse> DoRdcDepositCapture([Body] DepositCaptureRequest request, CancellationToken cancellationToken);

        [Get("/mbl/person/mobilecheck/authorized")]
        Task<SingleSignOnResponse> IsUserAuthorized(CancellationToken cancellationToken);

        [Get("/mbl/person/mobilecheck/terms")]
        Task<GetTermsResponse> GetTerms(CancellationToken cancellationToken);

        /// <summary>
        /// Returns RdcResponseBase, as the batch and receipt calls do, rather than the ResponseBase
        /// used by other endpoints.
        /// </summary>
        [Post("/mbl/person/mobilecheck/terms/accept")]
        Task<RdcResponseBase> AcceptTerms(CancellationToken cancellationToken);

        [Post("/mbl/person/mobilecheck/batch")]
        Task<RdcResponseBase> StartBatch([Body] StartBatchRequest request, CancellationToken cancellationToken);

        [Post("/mbl/person/mobilecheck/receipt/email")]
        Task<RdcResponseBase> EmailReceipt([Body] EmailReceiptRequest request, CancellationToken cancellationToken);
    }
}
