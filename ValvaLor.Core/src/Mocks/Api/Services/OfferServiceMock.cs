/*
 * Serves one fixed savings-account offer whose Dismissed value comes from an instance flag set by
 * DismissOffer. After DismissOffer has been called, every later GetOffers on the same instance
 * reports the offer dismissed, and nothing resets the flag.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class OfferServiceMock : BaseModelMock, IOfferService
    {
        private bool _offersDismissed = false;

        /// <summary>
        /// personId is not used. A fresh list is built on each call, so callers can change it
        /// without affecting later results.
        /// </summary>
        public Task<OffersResponse> GetOffers(int? personId, CancellationToken cancellationToken = default)
        {
            var response = new OffersResponse
            {
                Offers = new List<Offer>
                {
                    new Offer
                    {
                        Id = 1,
                        Type = "savings-account",
                        Dismissed = _offersDismissed,
                        Accepted = false,
                        Details = new OfferDetails
                        {
                            InterestRate = 2.25m
                        }
                    }
                },
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// Any offerId dismisses the offer, since one flag stands for the single offer.
        /// </summary>
        public Task<ResponseBase> DismissOffer(long offerId, CancellationToken cancellation = default)
        {
            _offersDismissed = true;

            var response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }
    }
}
