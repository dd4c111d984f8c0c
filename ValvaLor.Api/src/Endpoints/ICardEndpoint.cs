/*
 * Declares the card REST calls as a Refit interface, which Refit turns into the HTTP client. The
 * calls cover listing cards, changing status and PIN, reporting lost, stolen or damaged cards,
 * replacing cards, activation, the security code, mobile-wallet provisioning and tokens, and
 * partner-wallet payment methods. Each route's {cardId} or {accountId} placeholder is filled from
 * the parameter of the same name. Each reply body is deserialized into the method's declared
 * response type.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// These headers apply to every method below, since none of them declares its own Headers
    /// attribute.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface ICardEndpoint : IEndpointBase
    {
        [Get("/v2/cards")]
        Task<ApiCardResponse> GetCards(CancellationToken cancellationToken);

        /// <summary>
        /// The request has no Body attribute, but Refit sends the single complex parameter of a PUT
        /// or POST as the body, so the request goes there while cardId fills the path.
        /// </summary>
        [Put("/v2/cards/{cardId}/")]
        Task<ResponseBase> UpdateCardStatus(UpdateCardStatusRequest request, long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/changePin")]
        Task<ResponseBase> ChangePin(ChangePinRequest request, long cardId, CancellationToken cancellationToken);

        [Put("/v2/wallet/provisionapplepayservice")]
        Task<RetrieveCardInfoForAppleResponse> RetrieveCardInfoForApple(RetrieveCardInfoForAppleRequest request, CancellationToken cancellationToken);

        [Put("/v2/wallet/provisionandroidpayservice")]
        Task<RetrieveCardInfoForAndroidResponse> RetrieveCardInfoForAndroid(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Samsung provisioning reuses the Android request and response types; only the route
        /// differs.
        /// </summary>
        [Put("/v2/wallet/provisionsamsungpayservice")]
        Task<RetrieveCardInfoForAndroidResponse> RetrieveCardInfoForSamsung(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Refit infers no body on a GET, so the properties of the request object are flattened
        /// into the query string.
        /// </summary>
        [Get("/v2/wallet/tokens")]
        Task<GetWalletTokenResponse> GetToken(GetWalletTokenRequest request, CancellationToken cancellation);

        [Post("/v2/wallet/tokens")]
        Task<ResponseBase> AddToken(AddWalletTokenRequest request, CancellationToken cancellation);

        /// <summary>
        /// Refit infers no body for a DELETE, so the Body attribute is needed for the request to be
        /// serialized into it.
        /// </summary>
        [Delete("/v2/wallet/tokens")]
        Task<ResponseBase> DeleteToken([Body]DeleteWalletTokenRequest request, CancellationToken cancellation);

        /// <summary>
        /// These PUTs send no body; the action is chosen only by the path segment after the card
        /// id.
        /// </summary>
        [Put("/v2/cards/{cardId}/enable")]
        Task<ResponseBase> EnableCard(long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/disable")]
        Task<ResponseBase> DisableCard(long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/lost")]
        Task<ResponseBase> ReportLost(long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/stolen")]
        Task<ResponseBase> ReportStolen(long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/damaged")]
        Task<ResponseBase> ReportDamaged(long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/replaceCardAccount")]
        Task<ResponseBase> Replace(long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/expiration")]
        Task<ResponseBase> ReplaceExpired(long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/activate")]
        Task<ResponseBase> Activate(ActivateCardRequest request, long cardId, CancellationToken cancellationToken);

        [Put("/v2/cards/{cardId}/activateVirtual")]
        Task<ResponseBase> ActivateVirtual(ActivateVirtualCardRequest request, long cardId, CancellationToken cancellationToken);

        [Get("/v2/cards/{cardId}/securityCode")]
        Task<GetCardCvvResponse> GetCvv(long cardId, CancellationToken cancellationToken);

        [Get("/v2/partner/wallet/eligibility")]
        Task<WalletEligibilityResponse> GetWalletOfferEligibility(CancellationToken cancellationToken);

        /// <summary>
        /// Both routes take the same request type; only the path, with an account id or a card id,
        /// decides whether a bank account or a card is added.
        /// </summary>
        [Post("/v2/partner/wallet/accounts/{accountId}")]
        Task<ResponseBase> AddWalletBankAccountPaymentMethod(AddWalletPaymentMethodRequest request, long accountId, CancellationToken cancellationToken);

        [Post("/v2/partner/wallet/cards/{cardId}")]
        Task<ResponseBase> AddWalletCardPaymentMethod(AddWalletPaymentMethodRequest request, long cardId, CancellationToken cancellationToken);
    }
}
