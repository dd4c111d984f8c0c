/*
 * Refit interface for paged lists of scheduled and processed money movements under
 * /mbl/person/movemoney; both calls have the same shape and return MoveMoneySummaryResponse.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// accounts is left out of the query string when null.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IMoveMoneyEndpoint : IEndpointBase
    {
        /// <summary>
        /// offset and limit are path segments, so offset 20 with limit 10 requests
        /// /scheduled/20/10.
        /// </summary>
        [Get("/mbl/person/movemoney/scheduled/{offset}/{limit}")]
        Task<MoveMoneySummaryResponse> GetScheduled(int offset, int limit, [AliasAs("accounts")] string? accounts, CancellationToken cancellationToken);

        [Get("/mbl/person/movemoney/processed/{offset}/{limit}")]
        Task<MoveMoneySummaryResponse> GetProcessed(int offset, int limit, [AliasAs("accounts")] string? accounts, CancellationToken cancellationToken);
    }
}
