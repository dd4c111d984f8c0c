/*
 * Declares the card operations of the API layer. Each is asynchronous, returns a response object
 * and takes an optional CancellationToken, so a caller that passes none gets an uncancellable
 * call. The calls cover listing cards, changing card status, wallet tokens and provisioning data,
 * replacement, activation, PIN and CVV, and wallet payment methods. A card is identified either by
 * a separate long parameter or only through the request object, depending on the method.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface ICardService : IServiceBase
    {
        Task<ApiCardResponse> GetCards(CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes the card id as its own argument after the request. EnableCard, DisableCard and the
        /// Report methods have no separate id and take only a CardStatusRequest.
        /// </summary>
        Task<ResponseBase> UpdateCardStatus(UpdateCardStatusRequest request, long cardId, CancellationToken cancellationToken = default);

        Task<RetrieveCardInfoForAppleResponse> RetrieveCardDataForApple(RetrieveCardInfoForAppleRequest request, CancellationToken cancellationToken = default);

        Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForAndroid(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes the same request type and returns the same response type as
        /// RetrieveCardDataForAndroid, so one request builder serves both.
        /// </summary>
        Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForSamsung(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken = default);

        Task<GetWalletTokenResponse> GetToken(GetWalletTokenRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> AddToken(AddWalletTokenRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> DeleteToken(DeleteWalletTokenRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> EnableCard(CardStatusRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> DisableCard(CardStatusRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> ReportLost(CardStatusRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> ReportStolen(CardStatusRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> ReportDamaged(CardStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Replace and ReplaceExpired take the same ReplaceCardRequest, so the caller chooses
        /// between them by which method it calls.
        /// </summary>
        Task<ResponseBase> Replace(ReplaceCardRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> ReplaceExpired(ReplaceCardRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> Activate(ActivateCardRequest request, long cardId, CancellationToken cancellationToken = default);

        Task<ResponseBase> ActivateVirtual(ActivateVirtualCardRequest request, long cardId, CancellationToken cancellationToken = default);

        Task<ResponseBase> ChangePin(ChangePinRequest request, long cardId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Needs only the card id; unlike most calls here it has no request object.
        /// </summary>
        Task<GetCardCvvResponse> GetCvv(long cardId, CancellationToken cancellationToken = default);

        Task<WalletEligibilityResponse> GetWalletOfferEligibility(CancellationToken cancellationToken = default);

        Task<ResponseBase> AddWalletBankAccountPaymentMethod(AddWalletPaymentMethodRequest request, long accountId, CancellationToken cancellationToken = default);

        /// <summary>
        /// The bank account variant takes an account id and this one takes a card id, while both
        /// take the same AddWalletPaymentMethodRequest.
        /// </summary>
        Task<ResponseBase> AddWalletCardPaymentMethod(AddWalletPaymentMethodRequest request, long cardId, CancellationToken cancellationToken = default);
    }
}
