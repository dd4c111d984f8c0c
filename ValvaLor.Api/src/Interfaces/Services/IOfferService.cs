/*
 * Declares fetching offers and dismissing a single offer by its id.
 */
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IOfferService : IServiceBase
    {
        Task<OffersResponse> GetOffers(int? personId, CancellationToken cancellationToken = default);

        /// <summary>
        /// The token parameter is named cancellation here, and callers that use named arguments
        /// must match that name.
        /// </summary>
        Task<ResponseBase> DismissOffer(long offerId, CancellationToken cancellation = default);
    }
}
