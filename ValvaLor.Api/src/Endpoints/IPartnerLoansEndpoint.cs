/*
 * Refit interface with a single GET for the partner loan switching guide type; the only argument
 * is the cancellation token.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IPartnerLoansEndpoint : IEndpointBase
    {
        [Get("/v2/partner/loans/switchingguidetype")]
        Task<SwitchingGuideTypeResponse> GetSwitchingGuideType(CancellationToken cancellationToken);
    }
}
