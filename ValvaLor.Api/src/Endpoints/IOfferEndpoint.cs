/*
 * Refit interface that lists offers and dismisses one offer by its long id through a PUT with no
 * body.
 */
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IOfferEndpoint : IEndpointBase
    {
        /// <summary>
        /// personId isn't in the route, so Refit adds it to the query and drops it when null.
        /// </summary>
        [Get("/v2/offers")]
        Task<OffersResponse> GetOffers([AliasAs("personId")] int? personId, CancellationToken cancellationToken);

        [Put("/v2/offers/{offerId}/dismiss")]
        Task<ResponseBase> DismissOffers(long offerId, CancellationToken cancellationToken);
    }
}
