/*
 * Declares a single asynchronous health check that returns an ApiHealthResponse.
 */
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IHealthService : IServiceBase
    {
        Task<ApiHealthResponse> GetHealth(CancellationToken cancellationToken = default);
    }
}
