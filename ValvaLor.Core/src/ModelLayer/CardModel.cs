/*
 * Runs the app's card features: it passes card and wallet calls on to their services, runs the PIN
 * and CVV entry flows on a number-entry page, sends the user to activation, replacement and wallet
 * pages, and works out which card screen state to show. Most card-service calls go through the
 * base class's ValvaLorAPIService wrapper. Flows such as ActivateVirtualCard, IsPinSet and
 * UseTemporaryCard start with GetPinFromUser and then make those calls. InitializeCardsDisplayData
 * picks a virtual and a physical card from GetCards and sets the display state, and both
 * GetCardsDisplayData and GetNotificationCount build on it. Card statuses are compared by casting
 * between CardStatus and each card's numeric status id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Cards;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Localization;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Keeps no per-call state of its own beyond the injected services and a fixed display matrix,
    /// so each method works from fresh service results.
    /// </summary>
    public class CardModel : BaseModel, ICardModel
    {
        /// <summary>
        /// GetPinOptions uses this number of days after the issue date to choose between the
        /// initial and the activate PIN title.
        /// </summary>
        const double ActivationWaitingPeriodDays = 5;

        readonly IMvxTextProvider _textProvider;
        readonly IPlatformService _platformService;
        readonly IAccountModel _accountModel;
        readonly IWalletService _walletService; 
        readonly IMvxNavigationService _navigationService;
        readonly ICardService _cardService;
        readonly IUserModel _userModel;
        readonly IDialogs _userDialogs;
        readonly ILogService _logService;

        
        /// <summary>
        /// Keyed by (virtual card status, physical card status), in the order
        /// GetCardDisplayMatrixResult builds its key. Tuple compares by value, so a freshly built
        /// key finds its entry. Of the 15 entries, those with an Active, Issued or IssuedReady
        /// virtual status give Virtual, and those with a Closed or Deactivated virtual status give
        /// Physical. For example, (Active, Expired) gives Virtual and (Deactivated, Issued) gives
        /// Physical. Any pair not listed falls through to Physical in GetCardDisplayMatrixResult.
        /// </summary>
        private readonly Dictionary<Tuple<CardStatus, CardStatus>, CardDisplayMatrixResult> _cardDisplayMatrix =
            new Dictionary<Tuple<CardStatus, CardStatus>, CardDisplayMatrixResult>()
            {
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Active, CardStatus.Closed), new CardDisplayMatrixResult(CardType.Virtual) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Active, CardStatus.Deactivated), new CardDisplayMatrixResult(CardType.Virtual) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Active, CardStatus.Issued), new CardDisplayMatrixResult(CardType.Virtual) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Active, CardStatus.IssuedReady), new CardDisplayMatrixResult(CardType.Virtual) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Active, CardStatus.Expired), new CardDisplayMatrixResult(CardType.Virtual) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Closed, CardStatus.Active), new CardDisplayMatrixResult(CardType.Physical) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Deactivated, CardStatus.Active), new CardDisplayMatrixResult(CardType.Physical) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Deactivated, CardStatus.Closed), new CardDisplayMatrixResult(CardType.Physical) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Deactivated, CardStatus.Deactivated), new CardDisplayMatrixResult(CardType.Physical) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Deactivated, CardStatus.Expired), new CardDisplayMatrixResult(CardType.Physical) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Deactivated, CardStatus.Issued), new CardDisplayMatrixResult(CardType.Physical) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Deactivated, CardStatus.IssuedReady), new CardDisplayMatrixResult(CardType.Physical) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Issued, CardStatus.Issued), new CardDisplayMatrixResult(CardType.Virtual) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.Issued, CardStatus.Closed), new CardDisplayMatrixResult(CardType.Virtual) },
                   { new Tuple<CardStatus, CardStatus>(CardStatus.IssuedReady, CardStatus.Closed), new CardDisplayMatrixResult(CardType.Virtual) }
            };

        /// <summary>
        /// Navigation service, log and config also go to BaseModel. Of these, only the navigation
        /// service is kept here as well.
        /// </summary>
        public CardModel(IMvxNavigationService navigationService, IAccountModel accountModel, ICardService cardService, IWalletService walletService,
            IPlatformService platformService, IUserModel userModel, IDialogs userDialogs, IMvxLog mvxLog, ILogService logService, Config config, IMvxTextProvider textProvider) : base(mvxLog, navigationService, config)
        {
            _cardService = cardService;
            _accountModel = accountModel;
            _textProvider = textProvider;
            _walletService = walletService;
            _platformService = platformService;
            _navigationService = navigationService;
            _userModel = userModel;
            _userDialogs = userDialogs;
            _logService = logService;
        }

        #region Implementation of ICardModel

        /// <summary>
        /// Calls the card service directly rather than through ValvaLorAPIService, unlike the
        /// wrapper methods further down.
        /// </summary>
        public Task<ResponseBase> Activate(ActivateCardRequest request, long cardId)
        {
            return _cardService.Activate(request, cardId);
        }

        /// <summary>
        /// Builds the two-step PIN entry, an entry page and then a confirmation page, for
        /// NumberEntryViewModel. Both steps share one title.
        /// </summary>
        public List<IModalOption> GetPinOptions(DateTime? issueDate = null)
        {
            // A null issue date makes the lifted comparison false, so the activate title is used.
            // With a card issued two days ago, now is earlier than issue plus five days, so the
            // initial title is used. Seven days after issue, the activate title is used.
            var title = (DateTime.Now < issueDate?.AddDays(ActivationWaitingPeriodDays)) ? _textProvider.GetText("CardsShared", "SetPinInitialTitle") : _textProvider.GetText("CardsShared", "SetPinActivateTitle");
            var pinOptions = new List<IModalOption>()
            {
                new ModalOption()
                {
                    // Each step takes four hidden digits. Only the second step has a validator, so
                    // the check runs once both entries exist.
                    ButtonText = _textProvider.GetText("CardsShared", "SetPinButtonText"),
                    Title = title,
                    Description = _textProvider.GetText("CardsShared", "SetPinDescription"),
                    DigitCount = 4,
                    IsHidden = true,
                    Heading = _textProvider.GetText("CardsShared", "SetPinHeading")
                },
                new ModalOption()
                {
                    ButtonText = _textProvider.GetText("CardsShared", "ConfirmPinButtonText"),
                    Title = title,
                    Description = _textProvider.GetText("CardsShared", "ConfirmPinDescription"),
                    DigitCount = 4,
                    IsHidden = true,
                    Heading = _textProvider.GetText("CardsShared", "ConfirmPinHeading"),
                    Validator = results => results.Count == 2 && (results[0].Value == results[1].Value),
                    ValidationErrorHandler = async () => await _userDialogs.AlertAsync(_textProvider.GetText("CardsShared", "PinDoesntMatchError"))
                },
            };

            return pinOptions;
        }


        /// <summary>
        /// Shows the number-entry page and returns the first entry's value as the PIN. It returns
        /// null when the page gives back nothing, which the callers treat as the user backing out.
        /// </summary>
        public async Task<string> GetPinFromUser(IList<IModalOption> options = null)
        {
            // Logged each time the PIN flow starts, before the page opens, so a cancelled attempt
            // is logged too.
            _logService.LogCommand(this, "mycard.activateCardFlow", JsonConvert.SerializeObject(new { element = "startSetPin" }), FunctionalLoggingEventType.clicked, "Completed");

            // With no options passed, the default set has no issue date and so always shows the
            // activate title.
            if (options == null) options = GetPinOptions();

            string pin = null;
            // The page is shown again only when it returns results whose first value is null. A
            // null or empty result list ends the method at once with null.
            while (pin == null)
            {
                var submitedSecurityQuestion =
                    await _navigationService.Navigate<NumberEntryViewModel, IList<IModalOption>, IList<IModalResult>>(options);

                if (submitedSecurityQuestion == null || submitedSecurityQuestion.Count == 0)
                    return null;
                // Only the first entry is used. The confirmation value has already been matched by
                // the validator from GetPinOptions.
                pin = submitedSecurityQuestion[0].Value;
            }

            return pin;
        }

        /// <summary>
        /// Gives three results: null if the user cancels PIN entry, false if the activation call
        /// comes back with any status other than OK, and true on OK.
        /// </summary>
        public async Task<bool?> ActivateVirtual(long cardId, DateTime? issueDate = null)
        {
            var options = GetPinOptions(issueDate);
            // The options carry the issue date, so the title follows the five-day rule in
            // GetPinOptions.
            var pin = await GetPinFromUser(options);
            if (pin == null)
                return null;
            _logService.LogCommand(this, "mycard.activateCardFlow", JsonConvert.SerializeObject(new { element = "setPinConfirmed" }), FunctionalLoggingEventType.clicked, "Completed");
            // The loading indicator belongs to the using block, so it is disposed on every return
            // inside it.
            using (_userDialogs.Loading())
            {
                var req = new ActivateVirtualCardRequest() { Pin = pin };
                var resp = await ActivateVirtual(req, cardId);
                // The user model is reset after the call whatever status comes back, so later
                // reads fetch fresh user data even after a failed activation.
                _userModel.Reset();
                if (resp.StatusCode != HttpStatusCode.OK)
                    return false;
                return true;
            }
        }

        public void ClearNotificationCount()
        {
        }

        /// <summary>
        /// Builds the full display data only to read the physical card's expiry flag. It returns 1
        /// when IsExpiringOrExpired is true and 0 otherwise, including when there is no physical
        /// card.
        /// </summary>
        public async Task<int> GetNotificationCount() 
        {
            var cardsData = await InitializeCardsDisplayData(); 
            int IsExpiringOrExpiredValue = (cardsData.PhysicalCard?.IsExpiringOrExpired == true) ? 1 : 0; 

            // The event is raised even when the count is 0, so listeners can clear a badge they
            // showed before.
            UpdateNotificationCount(IsExpiringOrExpiredValue); 

            return IsExpiringOrExpiredValue; 
        }

        public event INotificationModel.NotificationEventHandler NotificationCountEvent;

        public string Title => _textProvider.GetText(nameof(CardsViewModel), "PageTitle");

        /// <summary>
        /// Handlers run on the UI thread through Device.BeginInvokeOnMainThread, and receive the
        /// page title and the count. With no subscribers the null-conditional call does nothing.
        /// </summary>
        private void UpdateNotificationCount(int notificationCount)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                NotificationCountEvent?.Invoke(Title, notificationCount);
            });
        }

        #endregion

        #region Implementation of ICardModel

        /// <summary>
        /// Each wrapper below hands its card-service call to ValvaLorAPIService as a lambda. The
        /// service call itself is made inside that wrapper.
        /// </summary>
        public Task<ResponseBase> ActivateVirtual(ActivateVirtualCardRequest request, long cardId)
        {
            return ValvaLorAPIService(() => _cardService.ActivateVirtual(request, cardId));
        }

        public Task<ResponseBase> AddToken(AddWalletTokenRequest request)
        {
            return ValvaLorAPIService(() => _cardService.AddToken(request));
        }

        public Task<ResponseBase> ChangePin(ChangePinRequest request, long cardId)
        {
            return ValvaLorAPIService(() => _cardService.ChangePin(request, cardId));
        }

        public Task<ResponseBase> DeleteToken(DeleteWalletTokenRequest request)
        {
            return ValvaLorAPIService(() => _cardService.DeleteToken(request));
        }

        public Task<ResponseBase> DisableCard(CardStatusRequest request)
        {
            return ValvaLorAPIService(() => _cardService.DisableCard(request));
        }

        public Task<ResponseBase> EnableCard(CardStatusRequest request)
        {
            return ValvaLorAPIService(() => _cardService.EnableCard(request));
        }

        /// <summary>
        /// The token source starts its 20-second timer here, when GetCards is called, so time spent
        /// in the wrapper before the lambda runs counts toward the limit.
        /// </summary>
        public Task<ApiCardResponse> GetCards()
        {
            var cts = new System.Threading.CancellationTokenSource(20000); // 20 second timeout
            return ValvaLorAPIService(() => _cardService.GetCards(cts.Token));
        }

        public Task<GetWalletTokenResponse> GetToken(GetWalletTokenRequest request)
        {
            return ValvaLorAPIService(() => _cardService.GetToken(request));
        }
        
        public Task<ResponseBase> Replace(ReplaceCardRequest request)
        {
            return ValvaLorAPIService(() => _cardService.Replace(request));
        }

        public Task<ResponseBase> ReplaceExpired(ReplaceCardRequest request)
        {
            return ValvaLorAPIService(() => _cardService.ReplaceExpired(request));
        }

        public Task<ResponseBase> ReportDamaged(CardStatusRequest request)
        {
            return ValvaLorAPIService(() => _cardService.ReportDamaged(request));
        }

        public Task<ResponseBase> ReportLost(CardStatusRequest request)
        {
            return ValvaLorAPIService(() => _cardService.ReportLost(request));
        }

        public Task<ResponseBase> ReportStolen(CardStatusRequest request)
        {
            return ValvaLorAPIService(() => _cardService.ReportStolen(request));
        }

        public Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForAndroid(RetrieveCardInfoForAndroidRequest request)
        {
            return ValvaLorAPIService(() => _cardService.RetrieveCardDataForAndroid(request));
        }
        
        public Task<RetrieveCardInfoForAppleResponse> RetrieveCardDataForApple(RetrieveCardInfoForAppleRequest request)
        {
            return ValvaLorAPIService(() => _cardService.RetrieveCardDataForApple(request));
        }

        public Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForSamsung(RetrieveCardInfoForAndroidRequest request)
        {
            return ValvaLorAPIService(() => _cardService.RetrieveCardDataForSamsung(request));
        }

        public Task<ResponseBase> UpdateCardStatus(UpdateCardStatusRequest request, long cardId)
        {
            return ValvaLorAPIService(() => _cardService.UpdateCardStatus(request, cardId));
        }
        
        public Task<GetCardCvvResponse> GetCvvForCard(long cardId)
        {
            return ValvaLorAPIService(() => _cardService.GetCvv(cardId));
        }

        public Task<WalletEligibilityResponse> GetWalletOfferEligibilityForUser()
        {
            return ValvaLorAPIService(() => _cardService.GetWalletOfferEligibility());
        }

        public Task<ResponseBase> AddWalletBankAccountPaymentMethod(AddWalletPaymentMethodRequest request, long accountId)
        {
            return ValvaLorAPIService(() => _cardService.AddWalletBankAccountPaymentMethod(request, accountId));
        }
        
        public Task<ResponseBase> AddWalletCardPaymentMethod(AddWalletPaymentMethodRequest request, long cardId)
        {
            return ValvaLorAPIService(() => _cardService.AddWalletCardPaymentMethod(request, cardId));
        }
        #endregion

        #region Implementation of ICardModel

        /// <summary>
        /// Sends a replace request with CardId 0 to order a card. Any status other than OK shows
        /// the generic API error and returns false.
        /// </summary>
        public async Task<bool> OrderDebitCard()
        {
            var request = new ReplaceCardRequest
            {
                CardId = 0
            };
            var response = await Replace(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                
                await _logService.ShowError(this, string.Empty, response, ErrorType.Card_OrderDebitCard, nameof(Shared), "GenericAPIError");
                return false;
            }

            return true; 
        }
        
        /**
         * Returns an object that indicates what page to display based on the card it has been passed
         */
        public CardDisplayMatrixResult GetCardDisplayMatrixResult(Card virtualCard, Card physicalCard)
        {
            // A missing virtual card is replaced by a New-status card. No matrix key has New as
            // the virtual status, so such a lookup always gives Physical. physicalCard has no null
            // check and must not be null.
            virtualCard ??= new Card { CardStatusId = (short)CardStatus.New };
            // The key order (virtual, physical) must match the tuples in _cardDisplayMatrix.
            // Swapping the order would pick wrong entries, for example turning (Active, Closed)
            // into (Closed, Active).
            var input = new Tuple<CardStatus, CardStatus>((CardStatus)virtualCard.CardStatusId, (CardStatus)physicalCard.CardStatusId);

            if (_cardDisplayMatrix.ContainsKey(input))
            {
                return _cardDisplayMatrix[input];
            }
            else
            {
                return new CardDisplayMatrixResult(CardType.Physical);
            }
        }

        /// <summary>
        /// Picks cards from GetCards for the PIN flow. It keeps only non-virtual cards with an
        /// Issued, Active, Closed or New status, newest issue date first.
        /// </summary>
        public async Task<CardPair> GetCardPair()
        {
            var cardsList = await GetCards();

            // Returns null when there is no response, or when the status is not OK and the
            // response still lists cards.
            if (cardsList == null || (cardsList.StatusCode != HttpStatusCode.OK && cardsList.Any()))
                return null;

            var cards = cardsList.OrderByDescending(c => c.IssueDate).Where(c => !c.IsVirtual &&
                    (c.CardStatusId == (int)CardStatus.Issued ||
                    c.CardStatusId == (int)CardStatus.Active ||
                    c.CardStatusId == (int)CardStatus.Closed ||
                    c.CardStatusId == (int)CardStatus.New))
                .ToList();
        
            // With a single matching card, only PhysicalCard is set and VirtualCard stays null.
            if (cards.Count == 1)
            {
                return new CardPair {PhysicalCard = cards[0], Count = cards.Count};
            }
            
            // With two or more cards, the one with the oldest issue date goes into VirtualCard.
            // PhysicalCard is the newest card that is a different object. With zero cards both
            // stay null and Count is 0.
            var virtualCard = cards.OrderBy(x => x.IssueDate).FirstOrDefault();
            var physicalCard = cards.FirstOrDefault(c => c != virtualCard);

        
            return new CardPair {VirtualCard = virtualCard, PhysicalCard = physicalCard, Count = cards.Count};
        }

        /// <summary>
        /// Chooses the next page for a PIN change. Any Issued card in the pair leads to
        /// security-question verification, and otherwise to the activation kickoff. A null pair, a
        /// missing physical card or a count other than 1 or 2 shows the generic error.
        /// </summary>
        public async Task ChangePIN(CardPair cardPair)
        {
            if (cardPair?.PhysicalCard != null)
            {
                if(cardPair.Count == 1)
                {
                    if (cardPair.PhysicalCard.CardStatusId == (int)CardStatus.Issued)
                    {
                        await _navigationService.Navigate<VerifySecurityQuestionViewModel>();
                        return;
                    }

                    await _navigationService.Navigate<ActivateCardKickoffViewModel>();
                    return;
                }
                if (cardPair.Count == 2)
                {
                    // Reads VirtualCard without a null check. GetCardPair sets it whenever it
                    // finds two or more cards.
                    if (cardPair.PhysicalCard.CardStatusId == (int)CardStatus.Issued ||
                        cardPair.VirtualCard.CardStatusId == (int)CardStatus.Issued)
                    {
                        await _navigationService.Navigate<VerifySecurityQuestionViewModel>();
                        return;
                    }

                    await _navigationService.Navigate<ActivateCardKickoffViewModel>();
                    return;

                }
            }

            await _logService.ShowError(this, string.Empty, string.Empty, ErrorType.Card_ChangePin, nameof(Shared), "GenericAPIError");
        }

    /// <summary>
    /// The wallet methods below pass straight through to the wallet service and add no handling of
    /// their own.
    /// </summary>
    public Task<ApiErrorResponse> AddCardToWallet(Card card)
    {
        return _walletService.AddCardToWallet(card);
    }

    public Task IsCardInWallet()
    {
        return _walletService.IsCardInWallet();
    }

    public Task<WalletStatus> FetchStatus(Card card)
    {
        return _walletService.FetchStatus(card);
    }
    
    public Task<bool> IsCardInGoogleWallet(string tokenId)
    {
        return _walletService.IsCardInGoogleWallet(tokenId);
    }

    public Task AddCardToGooglePay(Card card)
    {
        return _walletService.AddCardToGooglePay(card);
    }
    
    /// <summary>
    /// Only AppleAdded gets the Apple success text. Every other status, not only the Samsung ones,
    /// gets the Samsung heading and description.
    /// </summary>
    public async Task AddToWalletSuccess(WalletStatus status)
    {
        if (status == WalletStatus.AppleAdded)
        {
            await _navigationService.Navigate<AddToMobileWalletsSuccessViewModel, IAddToMobileWalletsSuccessSettings>(new AddToMobileWalletsSuccessSettings()
            {
                Title = _textProvider.GetText(nameof(CardsViewModel), "WalletSuccessTitle"),
                Heading = _textProvider.GetText(nameof(CardsViewModel), "AppleSuccessTitle"),
                Description = _textProvider.GetText("CardsShared", "AppleSuccessDescription"),
                ReturnButtonText = _textProvider.GetText(nameof(CardsViewModel), "WalletSuccessGotIt")
            });
        }
        else
        {
            await _navigationService.Navigate<AddToMobileWalletsSuccessViewModel, IAddToMobileWalletsSuccessSettings>(new AddToMobileWalletsSuccessSettings()
            {
                Title = _textProvider.GetText(nameof(CardsViewModel), "WalletSuccessTitle"),
                Heading = _textProvider.GetText(nameof(CardsViewModel), "SamsungSuccessTitle"),
                Description = _textProvider.GetText("CardsShared", "SamsungSuccessDescription"),
                ReturnButtonText = _textProvider.GetText(nameof(CardsViewModel), "WalletSuccessGotIt")
            });
        }
    }

    /// <summary>
    /// Returns true only for AppleReady, AppleAdded, SamsungReady and SamsungAdded.
    /// SamsungNotSupported returns false without showing anything. Every other failure shows its
    /// own error, tagged with captureId.
    /// </summary>
    public async Task<bool> CheckWalletResponse(string captureId, WalletStatus status)
    {
        switch (status)
        {
            case WalletStatus.AppleGenericError:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_ApplePayGenericError, "CardsShared", "ApplePayGenericError");

                return false;

            case WalletStatus.AppleUnsupported:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_ApplePayNotSupported, "CardsShared", "ApplePayNotSupported");

                return false;

            case WalletStatus.AppleUserCancelled:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_AppleUserCancelled, "CardsShared", "AppleUserCancelled");

                return false;

            case WalletStatus.AppleReady:
                return true;

            case WalletStatus.AppleAdded:
                return true;

            case WalletStatus.AppleAlreadyAdded:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_AppleAlreadyAdded, "CardsShared", "AppleAlreadyAdded");

                return false;

            case WalletStatus.SamsungNotSupported:
                return false;


            case WalletStatus.SamsungAccountSetUpRequired:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_SamsungPayAccountSetupRequired, "CardsShared", "SamsungPayAccountSetupRequired");

                return false;

            case WalletStatus.SamsungUpdateRequired:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_SamsungPayUpdateRequired, "CardsShared", "SamsungPayUpdateRequired");

                return false;

            case WalletStatus.SamsungReady:
                return true;

            case WalletStatus.SamsungAdded:
                return true;

            case WalletStatus.SamsungAlreadyAdded:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_SamsungPayCardAlreadyAdded, "CardsShared", "SamsungPayCardAlreadyAdded");

                return false;

            case WalletStatus.SamsungPayGenericError:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_SamsungPayGenericError, "CardsShared", "SamsungPayGenericError");

                return false;
            // Any status not listed, including any added to WalletStatus later, shows the generic
            // mobile-wallet message under the Samsung not-supported error type.
            default:
                await _logService.ShowError(this, captureId, (string)null, ErrorType.Card_SamsungPayNotSupported, "CardsShared", "MobileWalletsGenericError");

                return false;
        }
    }

    /// <summary>
    /// Returns false when there is no physical card. It returns true when the physical card already
    /// has a PIN. Otherwise it runs ActivateVirtualCard and returns that result.
    /// </summary>
    public async Task<bool> IsPinSet(string captureId, Card virtualCard, Card physicalCard)
    {
        if (physicalCard == null)
            return false;
        if (!physicalCard.IsPinSet && ! await ActivateVirtualCard(captureId, virtualCard, physicalCard))
            return false;

        return true;
    }

    /// <summary>
    /// Asks for a PIN, then sets it through the call picked below. It returns false if the user
    /// cancels or the call fails, and shows the error in the failure case.
    /// </summary>
    public  async Task<bool> ActivateVirtualCard(string captureId, Card virtualCard, Card physicalCard)
    {
        var pin = await GetPinFromUser();
        if (pin == null)
            return false;

        // ShowLoading and HideLoading are paired by hand, so HideLoading runs only when the call
        // returns rather than throws.
        _userDialogs.ShowLoading();
        IResponseBase resp;

        // When neither card is virtual, the PIN is set through a PIN change on the physical card;
        // otherwise the virtual card is activated. No virtual card counts as a card that is not virtual.
        if (!physicalCard.IsVirtual && virtualCard?.IsVirtual != true)
        {
            var req = new ChangePinRequest { NewPin = pin };
            resp = await ChangePin(req, physicalCard.CardId);
        }
        else
        {
            var req = new ActivateVirtualCardRequest { Pin = pin };
            resp = await ActivateVirtual(req, virtualCard.CardId);
            // Reset runs only after a virtual activation, not after a PIN change.
            Reset();
        }

        _userDialogs.HideLoading();
        
        if (resp.StatusCode != HttpStatusCode.OK)
        {
            await _logService.ShowError(this, captureId, resp, ErrorType.Card_ActivateVirtualCard, nameof(Shared), "GenericAPIError");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Asks for the three-digit CVV with the digits shown. The validator accepts any entry. It
    /// returns null unless the page gives back exactly one result.
    /// </summary>
    public async Task<string> GetCvvFromUser()
    {
        var options = new List<IModalOption>()
        {
            new ModalOption()
            {
                ButtonText = _textProvider.GetText("CardsShared", "CvvButtonText"),
                Title = _textProvider.GetText("CardsShared", "SetPinActivateTitle"),
                Description = _textProvider.GetText("CardsShared", "CvvDescription"),
                DigitCount = 3,
                IsHidden = false,
                Heading = _textProvider.GetText("CardsShared", "CvvHeading"),
                Validator = results => true
            },
        };

        var submitedSecurityQuestion =
            await _navigationService.Navigate<NumberEntryViewModel, IList<IModalOption>, IList<IModalResult>>(options);

        return submitedSecurityQuestion?.Count != 1 ? null : submitedSecurityQuestion[0].Value;
    }

    //Checks if there is a card in the google wallet device app, if there is continue with the rest of the flow.
    public async Task<bool> IsInGoogleWalletCheck(string deviceInfoId)
    {
        // The token lookup is tied to this device id. The provider type id is sent as the fixed
        // value 3.
        var getTokenRequest = new GetWalletTokenRequest
        {
            Device = deviceInfoId,
            WalletProviderTypeId = 3
        };

        var response = await GetToken(getTokenRequest);

        // A response that is missing, not OK, or has an empty token counts as not being in the
        // wallet, and the Google Wallet check is skipped.
        if (response?.StatusCode != HttpStatusCode.OK || string.IsNullOrEmpty(response?.Token))
            return false;

        return await IsCardInGoogleWallet(response.Token);
    }

    /// <summary>
    /// Opens the replacement confirmation page with ConfirmAction attached. Nothing is sent until
    /// that action runs, with the card passed to it.
    /// </summary>
    public async Task RequestReplacemendCard(string captureId, Card physicalCard)
    {
        if (physicalCard == null)
            return;

        var data = new ReplaceCardConfirmationData
        {
            Card = physicalCard,
            BodyText = _textProvider.GetText("CardsShared", "ReplaceBody"),
            ButtonText = _textProvider.GetText("CardsShared", "ReplaceButton"),
            ConfirmAction = async c =>
            {
                var req = new ReplaceCardRequest()
                {
                    CardId = c.CardId
                };
                // The loading indicator is hidden before the outcome is checked, so any error
                // dialog or address page shows without it.
                _userDialogs.ShowLoading();
                var replaceResponse = await Replace(req);
                _userDialogs.HideLoading();

                if (replaceResponse?.StatusCode != HttpStatusCode.OK)
                {
                    // A failed reply whose code is 110005 opens the address change page with the
                    // server message. Any other failure, including no response at all, shows the
                    // generic error.
                    if(replaceResponse?.Code == 110005)
                        await _navigationService.Navigate<CardAddressChangeViewModel, string>(replaceResponse.Message);
                    else
                        await _logService.ShowError(this, captureId, replaceResponse, ErrorType.Card_ReplaceCard, nameof(Shared), "GenericAPIError");

                }
                    
                
                // Close runs after success and after every failure branch, so the confirmation
                // page is always dismissed once the action finishes.
                await _navigationService.Close();
            }
        };

        await _navigationService.Navigate<ReplaceCardConfirmationViewModel, ReplaceCardConfirmationData>(data);
    }
    
    /// <summary>
    /// Adds wallet details to the base display data. The wallet status fetch and the Google Wallet
    /// check run at the same time, and both are awaited before their results are read.
    /// </summary>
    public async Task<CardsDisplayData> GetCardsDisplayData(string deviceInfoId)
    {
        var cardsData = await InitializeCardsDisplayData(); 
        // Passes PhysicalCard as is, which is null when InitializeCardsDisplayData returned early.
        var statusTask = FetchStatus(cardsData.PhysicalCard);
        var InGoogleWalletTask = IsInGoogleWalletCheck(deviceInfoId);
       
       
        cardsData.IsGoogleServiceAvailable = _walletService.IsGoogleServiceAvailable;
        cardsData.RegionCountryCode = _platformService.GetRegionCountryCode();
        await Task.WhenAll(statusTask, InGoogleWalletTask);
        // Result does not block here, because Task.WhenAll has already finished both tasks.
        cardsData.Status = statusTask.Result;
        cardsData.InGoogleWallet = InGoogleWalletTask.Result; 

        return cardsData;
    }

    /// <summary>
    /// Builds the card screen state step by step. A failed card fetch returns a default object. A
    /// user whose checking accounts are all closed gets Closed. A user with no cards gets
    /// NotAssociated only when the primary checking account is Verified. Otherwise the state comes
    /// from the chosen cards. Later steps can assume the cards loaded and the accounts are open.
    /// </summary>
    private async Task<CardsDisplayData> InitializeCardsDisplayData()
    {
        var result = new CardsDisplayData();
      
        // Get the cards
        var cardResponse = await GetCards();
        if (cardResponse?.StatusCode != HttpStatusCode.OK)
        {

            return result;
        }
            

        // Handle closed users.
        var closed = await _accountModel.AreAllCheckingAccountsClosed();
        if (closed)
        {
            result.ShowDetails = false;
            result.AllowToggleDetails = false;
            result.DisplayState = CardDisplayState.Closed;

            return result;
        }

        var account = await _accountModel.GetPrimaryCheckingAccount(true);

        // After the status check above, cardResponse cannot be null here, so in practice only the
        // empty list takes this branch.
        if(cardResponse == null || !cardResponse.Any())
        {
            if(account == null || account.Status != AccountStatus.Verified)
            {
                return result;
            } 

            result.ShowDetails = false;
            result.AllowToggleDetails = false;
            result.DisplayState = CardDisplayState.NotAssociated;

            return result; 
        }

        // This filter keeps Deactivated and IssuedReady cards as well, which GetCardPair leaves
        // out, so the two methods can pick different cards for the same response.
        var cards = cardResponse
            .OrderByDescending(c => c.IssueDate)
            .Where(c => !c.IsVirtual &&
                        (
                            c.CardStatusId == (int)CardStatus.Deactivated ||
                            c.CardStatusId == (int)CardStatus.Issued ||
                            c.CardStatusId == (int)CardStatus.IssuedReady ||
                            c.CardStatusId == (int)CardStatus.Active ||
                            c.CardStatusId == (int)CardStatus.Closed ||
                            c.CardStatusId == (int)CardStatus.New
                        )
            ).ToList();
       
        // Maps the physical card's status and reason to a display state, then builds the label.
        // The label reads active only for Normal and inactive for every other state.
        void SetPhysicalStatus(CardStatus status)
        {
            switch (status)
            {
                case CardStatus.Deactivated:
                    // Only Lost gives a different state here. Disabled and every other reason give
                    // Inactive.
                    switch (result.PhysicalCard.CardReason)
                    {
                        case "Disabled":
                            result.DisplayState = CardDisplayState.Inactive;
                            break;
                        case "Lost":
                            result.DisplayState = CardDisplayState.Lost;
                            break;
                        default:
                            result.DisplayState = CardDisplayState.Inactive;
                            break;
                    }
                    break;
                case CardStatus.Active:
                    result.DisplayState = CardDisplayState.Normal;
                    break;
                // A Closed card with any reason other than Returned leaves DisplayState at the
                // value CardsDisplayData starts with.
                case CardStatus.Closed:
                    var cardReason = result.PhysicalCard?.CardReason;

                    if (cardReason == "Returned") result.DisplayState = CardDisplayState.Returned;

                    break;
                case CardStatus.Issued:
                case CardStatus.IssuedReady:
                    // Lost, Enabled, Stolen, NameChange and Damaged all show as a replacement.
                    // Returned shows as resent. Any other reason, including none, shows as Issued.
                    switch (result.PhysicalCard?.CardReason)
                    {
                        case "Lost":
                        case "Enabled":
                        case "Stolen":
                        case "NameChange":
                        case "Damaged":
                            result.DisplayState = CardDisplayState.Replacement;
                            break;

                        case "Returned":
                            result.DisplayState = CardDisplayState.CardResent;
                            break;

                        default: 
                            result.DisplayState = CardDisplayState.Issued;
                        break;
                    }
                    break;
                default:
                    result.DisplayState = CardDisplayState.Inactive;
                    break;
            }

            result.CardStatusLabel = _textProvider.GetText("CardsShared", "CardStatusLabel") +
                                               _textProvider.GetText("CardsShared", result.DisplayState == CardDisplayState.Normal ? "CardStatusActive" : "CardStatusInactive");
        }

        // With one physical card, the virtual card is the newest virtual card from the unfiltered
        // response, since the filtered list holds no virtual cards.
        if (cards.Count == 1)
        {
            result.VirtualCard = cardResponse.OrderByDescending(x=> x.IssueDate).FirstOrDefault(c => c.IsVirtual);
            result.PhysicalCard = cards[0];
            var physStatus = (CardStatus)result.PhysicalCard?.CardStatusId;
                
            SetPhysicalStatus(physStatus);
        }

        else
        {
            // Zero or two and more filtered cards land here. The oldest filtered card is taken as
            // VirtualCard and the newest other one as PhysicalCard. With two cards, a NameChange
            // reason gives NameChange and any other gives ReplacementDamaged. With zero cards both
            // stay null and the state is Issued.
            result.VirtualCard = cards.OrderBy(x => x.IssueDate).FirstOrDefault();
            
            result.PhysicalCard = cards.FirstOrDefault(c => c != result.VirtualCard);

            if (result.PhysicalCard != null)
            {
                var cardReason = result.PhysicalCard.CardReason;

                if (cardReason == "NameChange")
                    result.DisplayState = CardDisplayState.NameChange;
                else
                    result.DisplayState = CardDisplayState.ReplacementDamaged;
            }
            else
            {
                result.DisplayState = CardDisplayState.Issued;
            }
            
            // In this branch the label follows the card taken as VirtualCard and reads active only
            // when its status is Active. A missing card reads inactive.
            result.CardStatusLabel = _textProvider.GetText("CardsShared", "CardStatusLabel") +
                                               _textProvider.GetText("CardsShared", result.VirtualCard?.CardStatusId == (int)CardStatus.Active ? "CardStatusActive" : "CardStatusInactive");
        } 

        // Details start hidden in every branch that gets this far.
        result.ShowDetails = false;
        result.HasVirtualCard = result.VirtualCard != null;
        
        // These statuses we do not include because they are notifications and are typically short lived. 
        // Meaning they are actionable and if they have actioned this state should disappear on a reload anyway. 
        result.AllowToggleDetails = result.DisplayState != CardDisplayState.Replacement && 
                                    result.DisplayState != CardDisplayState.Issued && 
                                    result.DisplayState != CardDisplayState.Returned && 
                                    result.DisplayState != CardDisplayState.CardResent;
        return result;
    }

    /// <summary>
    /// Does nothing when there is no card. Cancelling PIN entry also ends the flow quietly, without
    /// an error.
    /// </summary>
    public async Task UseTemporaryCard(Card virtualCard)
    {
        if (virtualCard == null)
            return;

        // A card without a PIN is activated first; a failed activation shows an error and stops
        // before navigating.
        if (!virtualCard.IsPinSet)
        {
            var pin = await GetPinFromUser();
            if (pin == null)
                return;

            var request = new ActivateVirtualCardRequest() { Pin = pin };
            var resp = await ActivateVirtual(request, virtualCard.CardId);
            if (resp?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, string.Empty, resp, ErrorType.Card_ActivateVirtualCard, nameof(Shared), "GenericAPIError");
                return;
            }
        }

        await _navigationService.Navigate<UseTemporaryCardViewModel, Card>(virtualCard);
    }

    /// <summary>
    /// Returns the possession page's result as it comes back, which may be null.
    /// </summary>
    public async Task<bool?> CheckCardPosession()
    {
        return await _navigationService.Navigate<PossessCardViewModel, bool?>();
    }

    #endregion
    }
}
