/*
 * Declares savings offer retrieval for an optional person id and dismissal of an offer by its id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IOfferModel : IBaseModel
    {
        Task<IEnumerable<Offer>> GetSavingsOffers(int? personId);

        Task<ResponseBase> DismissSavingsOffers(long offerId);
    }
}
