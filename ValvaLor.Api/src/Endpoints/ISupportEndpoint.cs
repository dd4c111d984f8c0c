/*
 * Refit interface for support categories and FAQs, sent with the AuthorizationBearerDevice header
 * constant; FAQs are picked by an int type placed in the path, as in /v2/support/faqs/3.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.AuthorizationBearerDevice)]
    internal interface ISupportEndpoint : IEndpointBase
    {
        [Get("/v2/support/categories")]
        Task<SupportCategoryResponse> GetCategories(CancellationToken cancellationToken);

        [Get("/v2/support/faqs/{type}")]
        Task<SupportFaqResponse> GetFaqs(int type, CancellationToken cancellationToken);
    }
}
