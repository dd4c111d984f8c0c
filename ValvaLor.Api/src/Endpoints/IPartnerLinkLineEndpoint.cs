/*
 * Refit interface with one POST that links a line by phone number; the number goes in the query
 * string of the URL and no body is sent.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IPartnerLinkLineEndpoint : IEndpointBase
    {
        [Post("/v2/partner/linkline?phoneNumber={PhoneNumber}")]
        Task<PartnerLinkLineResponse> PartnerLinkLine(string PhoneNumber, CancellationToken cancellationToken);
    }
}
