/*
 * Refit interface that reads and sets the read status of an e-notice, addressed by account number
 * in the path and documentLink in the query.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IStatementEndpoint : IEndpointBase
    {
        [Get("/v2/enotice/{accountNumber}/readstatus?documentLink={documentLink}")]
        Task<NoticeResponse> GetNoticeReadStatus(long accountNumber, string documentLink, CancellationToken cancellationToken);

        /// <summary>
        /// A PUT with no body; the new status goes as hasBeenViewed in the query.
        /// </summary>
        [Put("/v2/enotice/{accountNumber}/readstatus?documentLink={documentLink}&hasBeenViewed={hasBeenViewed}")]
        Task<NoticeResponse> SetNoticeReadStatus(long accountNumber, string documentLink, bool hasBeenViewed, CancellationToken cancellationToken);
    }
}
