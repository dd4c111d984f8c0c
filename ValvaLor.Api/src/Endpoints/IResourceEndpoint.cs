using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// String resources from the content API; the request's fields go in the query string.
    /// </summary>
    [Headers(HeaderConsts.ContentType)]
    internal interface IResourceEndpoint : IEndpointBase
    {
        [Get("/v2/resources")]
        Task<GetStringResourceResponse> GetResources([Query] GetResourcesRequest request, CancellationToken cancellationToken);
    }
}
