/*
 * Declares paged listings of scheduled and processed money movements.
 */
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IMoveMoneyService : IServiceBase
    {
        /// <summary>
        /// offset defaults to 0 and limit to 20, so GetScheduled() asks for offset 0 with limit 20;
        /// accounts is optional. GetProcessed has the same defaults.
        /// </summary>
        Task<MoveMoneySummaryResponse> GetScheduled(int offset = 0, int limit = 20, string accounts = "", CancellationToken cancellationToken = default);

        Task<MoveMoneySummaryResponse> GetProcessed(int offset = 0, int limit = 20, string accounts = "", CancellationToken cancellationToken = default);
    }
}
