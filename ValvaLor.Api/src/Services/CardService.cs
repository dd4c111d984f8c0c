/*
 * Forwards card management, digital wallet provisioning and wallet token calls to ICardEndpoint
 * through a HubClient built once in the constructor. Each method gets the endpoint, wraps the
 * single remote call in a delegate for ResilientExecute together with the caller's cancellation
 * token, and returns the endpoint's response unchanged. The status-change and replacement methods
 * take a request object but send only its CardId. Activation, PIN change and payment-method calls
 * send the whole request plus a separate id. No method uses another's result, so the methods can
 * be called in any order.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Constants;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Exceptions;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;

namespace ValvaLor.Api.Services
{
    public class CardService : ICardService
    {
        /// <summary>
        /// The only state the class holds; every method reads it, and it is never replaced after
        /// construction.
        /// </summary>
        private readonly HubClient<ICardEndpoint> _client;

        public CardService(IHttpConfig config, IHttpLogging logging)
        {
            _client = new HubClient<ICardEndpoint>(config, logging);
        }

        public async Task<ApiCardResponse> GetCards(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The delegate form lets ResilientExecute supply its own token (ct) to the endpoint;
            // the caller's token goes to ResilientExecute, not straight to the endpoint.
            var response = await _client.ResilientExecute(async ct => await endpoint.GetCards(ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> UpdateCardStatus(UpdateCardStatusRequest request, long cardId,CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint =  _client.GetEndpoint();
            // cardId is passed alongside the request as its own argument, and nothing here checks
            // it against the request's contents.
            var response = await _client.ResilientExecute(async ct => await endpoint.UpdateCardStatus(request, cardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<RetrieveCardInfoForAppleResponse> RetrieveCardDataForApple(RetrieveCardInfoForAppleRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.RetrieveCardInfoForApple(request, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForAndroid(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.RetrieveCardInfoForAndroid(request, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForSamsung(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The Samsung variant reuses the Android request and response types but calls
            // RetrieveCardInfoForSamsung, so any change to those Android types affects both
            // methods.
            var response = await _client.ResilientExecute(async ct => await endpoint.RetrieveCardInfoForSamsung(request, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<GetWalletTokenResponse> GetToken(GetWalletTokenRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The service keeps no token locally, so what GetToken returns is not reused by
            // AddToken or DeleteToken unless the caller puts it into their requests.
            var response = await _client.ResilientExecute(async ct => await endpoint.GetToken(request, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> AddToken(AddWalletTokenRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.AddToken(request, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> DeleteToken(DeleteWalletTokenRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.DeleteToken(request, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> EnableCard(CardStatusRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // Only request.CardId is sent. It is read inside the delegate, so a null request
            // raises NullReferenceException when ResilientExecute runs the delegate, not before
            // that call is entered; the same holds for the other CardId-only methods below.
            var response = await _client.ResilientExecute(async ct => await endpoint.EnableCard(request.CardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> DisableCard(CardStatusRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.DisableCard(request.CardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> ReportLost(CardStatusRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // ReportLost, ReportStolen and ReportDamaged differ only in the endpoint method they
            // call. For example, a request with CardId 42 results in endpoint.ReportLost(42, ct).
            var response = await _client.ResilientExecute(async ct => await endpoint.ReportLost(request.CardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> ReportStolen(CardStatusRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.ReportStolen(request.CardId, ct), cancellationToken).ConfigureAwait(false);
            return response;
        }

        public async Task<ResponseBase> ReportDamaged(CardStatusRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.ReportDamaged(request.CardId, ct), cancellationToken).ConfigureAwait(false);
            return response;
        }

        public async Task<ResponseBase> Replace(ReplaceCardRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // Replace and ReplaceExpired both take ReplaceCardRequest but forward only its CardId,
            // so other fields set on the request are not sent by these methods.
            var response = await _client.ResilientExecute(async ct => await endpoint.Replace(request.CardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> ReplaceExpired(ReplaceCardRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.ReplaceExpired(request.CardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> Activate(ActivateCardRequest request, long cardId,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // Activate sends the full ActivateCardRequest as well as cardId; unlike EnableCard,
            // the request is not reduced to an id.
            var response = await _client.ResilientExecute(async ct => await endpoint.Activate(request, cardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> ActivateVirtual(ActivateVirtualCardRequest request, long cardId,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.ActivateVirtual(request, cardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> ChangePin(ChangePinRequest request, long cardId,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The PIN request is forwarded unchanged together with cardId, with no format or
            // length check made here before sending.
            var response = await _client.ResilientExecute(async ct => await endpoint.ChangePin(request, cardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<GetCardCvvResponse> GetCvv(long cardId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // Nothing is cached here, so each call to GetCvv goes through ResilientExecute again
            // and returns whatever GetCardCvvResponse the endpoint yields.
            var response = await _client.ResilientExecute(async ct => await endpoint.GetCvv(cardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<WalletEligibilityResponse> GetWalletOfferEligibility(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.GetWalletOfferEligibility(ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> AddWalletBankAccountPaymentMethod(AddWalletPaymentMethodRequest request,
            long accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The bank-account and card variants send the same AddWalletPaymentMethodRequest type.
            // They differ in the id passed (accountId here, cardId below) and in the endpoint
            // method called.
            var response = await _client.ResilientExecute(async ct => await endpoint.AddWalletBankAccountPaymentMethod(request, accountId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> AddWalletCardPaymentMethod(AddWalletPaymentMethodRequest request,
            long cardId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.AddWalletCardPaymentMethod(request, cardId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }
    }
}
