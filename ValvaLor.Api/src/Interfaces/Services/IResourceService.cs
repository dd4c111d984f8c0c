/*
 * Declares one call that fetches string resources for a GetResourcesRequest; it does not extend
 * IServiceBase.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IResourceService
    {
        Task<GetStringResourceResponse> GetStringResources(GetResourcesRequest request, CancellationToken cancellationToken = default);
    }
}
