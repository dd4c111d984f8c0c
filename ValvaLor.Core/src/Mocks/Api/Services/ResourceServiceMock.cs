/*
 * Answers string-resource requests after a one-second delay with an OK status and an empty result
 * list.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class ResourceServiceMock : BaseModelMock, IResourceService
    {
        public async Task<GetStringResourceResponse> GetStringResources(GetResourcesRequest request, CancellationToken cancellationToken = default)
        {
            await Task.Delay(1000);
            // Each call builds a new response, so a caller can change it without affecting later
            // calls.
            return new GetStringResourceResponse()
            {
                StatusCode = HttpStatusCode.OK,
                Results = new List<Content>()
            };
        }
    }
}
