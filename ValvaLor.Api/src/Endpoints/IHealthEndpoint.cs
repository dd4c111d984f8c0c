/*
 * Refit interface with one authorized GET of the API health status, which is deserialized into
 * ApiHealthResponse.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IHealthEndpoint : IEndpointBase
    {
        [Get("/v2/health")]
        Task<ApiHealthResponse> GetHealth(CancellationToken cancellationToken);
    }
}
