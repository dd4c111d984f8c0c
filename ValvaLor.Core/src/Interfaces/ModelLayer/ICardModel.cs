/*
 * Declares the card contract: fetching cards and the card pair, status changes and replacements,
 * activation, PIN and CVV handling, and wallet provisioning. Lower-level members take API request
 * objects and mostly return ResponseBase. Higher-level ones work on Card and CardPair models,
 * often with a captureId string, and return bool, nullable bool, text or nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Cards;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface ICardModel : IBaseModel
    {
        Task<ApiCardResponse> GetCards();

        Task<CardPair> GetCardPair();

        /// <summary>
        /// Like Activate, ChangePin and the wallet payment-method adders, this takes the target id
        /// as a separate argument next to the request.
        /// </summary>
        Task<ResponseBase> UpdateCardStatus(UpdateCardStatusRequest request, long cardId);

        Task<RetrieveCardInfoForAppleResponse> RetrieveCardDataForApple(RetrieveCardInfoForAppleRequest request);

        Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForAndroid(RetrieveCardInfoForAndroidRequest request);

        /// <summary>
        /// The Samsung variant reuses the Android request and response types.
        /// </summary>
        Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForSamsung(RetrieveCardInfoForAndroidRequest request);

        Task<GetWalletTokenResponse> GetToken(GetWalletTokenRequest request);

        Task<ResponseBase> AddToken(AddWalletTokenRequest request);

        Task<ResponseBase> DeleteToken(DeleteWalletTokenRequest request);

        Task<ResponseBase> EnableCard(CardStatusRequest request);

        Task<ResponseBase> DisableCard(CardStatusRequest request);

        Task<ResponseBase> ReportLost(CardStatusRequest request);

        Task<ResponseBase> ReportStolen(CardStatusRequest request);

        Task<ResponseBase> ReportDamaged(CardStatusRequest request);

        Task<ResponseBase> Replace(ReplaceCardRequest request);

        Task<ResponseBase> ReplaceExpired(ReplaceCardRequest request);

        Task<ResponseBase> Activate(ActivateCardRequest request, long cardId);

        Task<bool> OrderDebitCard();

        /// <summary>
        /// This ActivateVirtual overload takes only a card id and an optional issue date and
        /// returns a nullable bool. The next one takes an ActivateVirtualCardRequest and returns
        /// ResponseBase.
        /// </summary>
        Task<bool?> ActivateVirtual(long cardId, DateTime? issueDate = null);

        Task<ResponseBase> ActivateVirtual(ActivateVirtualCardRequest request, long cardId);

        Task<ResponseBase> ChangePin(ChangePinRequest request, long cardId);

        Task<GetCardCvvResponse> GetCvvForCard(long cardId);

        CardDisplayMatrixResult GetCardDisplayMatrixResult(Card virtualCard, Card physicalCard);

        /// <summary>
        /// ChangePIN, which takes a CardPair and returns a bare Task, differs from ChangePin above
        /// only in letter case. C# treats them as separate names, so check which one a caller binds
        /// to.
        /// </summary>
        Task ChangePIN(CardPair cardPair);

        Task<ApiErrorResponse> AddCardToWallet(Card card);

        Task IsCardInWallet();

        Task<WalletStatus> FetchStatus(Card card);

        Task<bool> IsCardInGoogleWallet(string tokenId);

        Task AddCardToGooglePay(Card card);

        Task AddToWalletSuccess(WalletStatus status);

        Task<bool> CheckWalletResponse(string captureId, WalletStatus status);

        Task<bool> IsPinSet(string captureId, Card virtualCard, Card physicalCard);

        Task<bool> ActivateVirtualCard(string captureId, Card virtualCard, Card physicalCard);

        /// <summary>
        /// The List&lt;IModalOption&gt; returned here fits the optional IList&lt;IModalOption&gt;
        /// parameter of GetPinFromUser.
        /// </summary>
        List<IModalOption> GetPinOptions(DateTime? issueDate = null);

        Task<string> GetPinFromUser(IList<IModalOption> options = null);

        Task<string> GetCvvFromUser();

        Task<bool> IsInGoogleWalletCheck(string deviceInfoId);

        Task RequestReplacemendCard(string captureId, Card physicalCard);

        Task<CardsDisplayData> GetCardsDisplayData(string deviceInfoId);

        Task UseTemporaryCard(Card virtualCard);

        Task<bool?> CheckCardPosession();

        Task<int> GetNotificationCount();

        Task<WalletEligibilityResponse> GetWalletOfferEligibilityForUser();

        Task<ResponseBase> AddWalletBankAccountPaymentMethod(AddWalletPaymentMethodRequest request, long accountId);

        Task<ResponseBase> AddWalletCardPaymentMethod(AddWalletPaymentMethodRequest request, long cardId);
    }
}
