/*
 * Fetches offers for a person through the offer service and keeps only the savings-account ones.
 * It also dismisses an offer by id. Both calls go through the base class's ValvaLorAPIService
 * wrapper.
 */
using System;
using ValvaLor.Api.Exceptions;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using Xamarin.Forms.Extended;
using System.Collections.Generic;
using System.Linq;

namespace ValvaLor.Core.ModelLayer
{
  public class OfferModel : BaseModel, IOfferModel
  {
    private readonly IOfferService _offerService;

    public OfferModel(IOfferService offerService, ValvaLor.Config config, IMvxLog mvxLog, IMvxNavigationService navService) : base(mvxLog, navService, config)
    {
      _offerService = offerService;
    }

    public async Task<IEnumerable<Offer>> GetSavingsOffers(int? personId)
    {
      var response =  await this.ValvaLorAPIService<OffersResponse>(async () => await _offerService.GetOffers(personId));
      // A null response or null Offers list yields an empty sequence instead of null. The Where
      // filter is deferred, so it runs only when the caller enumerates the result.
      return response?.Offers?.Where(o => o.Type == "savings-account") ?? Enumerable.Empty<Offer>();
    }

    public async Task<ResponseBase> DismissSavingsOffers(long offerId)
    {
      return await this.ValvaLorAPIService<ResponseBase>(async () => await _offerService.DismissOffer(offerId));

    }
  }
}
