/*
 * Stands in for the card service with an in-memory card list that acts as a small state machine.
 * The first GetCards starts one load on the UI thread, which copies the first checking account's
 * name and number into the card and stores the list. Later calls await that same load and return
 * the same list object. The status methods look cards up by id and move them between Deactivated,
 * Active and Issued, so a test can deactivate, report, reissue and activate a card and see each
 * change on the next GetCards. Wallet tokens are kept per device and wallet provider, and several
 * calls answer OK without changing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class CardServiceMock : BaseModelMock, ICardService
    {
        /// <summary>
        /// Null until LoadCards finishes. After that it is the one list that GetCards returns and
        /// that every lookup below reads and changes.
        /// </summary>
        private ApiCardResponse _cards;
        /// <summary>
        /// Guards the loaded flag and the creation of _loading, so concurrent first calls start
        /// only one load.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Set inside the lock before the first await and never cleared, so LoadCards builds the
        /// list at most once.
        /// </summary>
        private bool _cardInitialized;
        private readonly IAccountModel _accountModel;
        private readonly IUserService _userService;
        // The wallet tokens AddToken registered, by device and wallet provider.
        private readonly Dictionary<(string, int), string> _walletTokens = new Dictionary<(string, int), string>();

        /// <summary>
        /// Only stores the dependencies and builds no cards. The account model is read by
        /// LoadCards, and the user service only by RetrieveCardDataForAndroid for the holder's
        /// phone.
        /// </summary>
        public CardServiceMock(IAccountModel accountModel, IUserService userService)
        {
            _accountModel = accountModel;
            _userService = userService;
        }

        // Loading is started on the UI thread by the first GetCards (not when the mock is built,
        // which the wallet service does at start, before login), and GetCards waits for it; other
        // card calls made before then throw a NullReferenceException.
        private Task _loading;

        /// <summary>
        /// If GetAccounts throws, the flag is already set and _cards stays null, so a second
        /// LoadCards returns at once without building a list.
        /// </summary>
        private async Task LoadCards()
        {
            lock (_lock)
            {
                if (_cardInitialized)
                {
                    return;
                }

                _cardInitialized = true;
            }

            var accounts = await _accountModel.GetAccounts();
            // If there are no accounts or no checking account, a blank Account is used, and the
            // cards' AccountName and AccountNumber hold whatever a new Account has.
            var account = accounts?.CheckingAccounts?.FirstOrDefault();

            if (account == null)
            {
                account = new Account();
            }

			var card0 = new Card
			{
                CardLastFourNumber = "1234",
                CardTypeId = 4,
                ExpireDate = DateTime.Now.AddYears(1),
                CardId = 1,
                IssueDate = DateTime.Now.AddYears(-1),
                PersonId = 1,
                CardHolderName = "John Doe",
                CardNumber = "1234567890123456",
                AccountDetails = new CardDetails
                {
                    AccountName = account?.Name,
                    AccountNumber = account?.AccountNumber
                },
                CVV = null,
                IsPinSet = true,
                IsVirtual = true,
                CardReason = "",
                CardStatusId = (short)CardStatus.Deactivated,
			};

			var card1 = new Card
			{
				CardLastFourNumber = "1234",
				CardTypeId = 4,
				ExpireDate = DateTime.Now.AddYears(1),
				CardId = 2,
				IssueDate = DateTime.Now.AddYears(-1),
				PersonId = 1,
				CardHolderName = "John Doe",
				CardNumber = "1234567890123456",
				AccountDetails = new CardDetails
				{
					AccountName = account?.Name,
					AccountNumber = account?.AccountNumber
				},
				CVV = null,
				IsPinSet = false,
				IsVirtual = false,
                CardReason = "",
                CardStatusId = (short)CardStatus.Active,
                ShipmentAddress = new ShipmentAddress
                {
                    ZipCode = "11111",
                    StateCode = "PA",
                    CityName = "Philadelphia",
                    AddressLine1 = "123 Any St",
                    AddressLine2 = "",
                    ZipCodeSuffix = "1111"
                }
			};

            var card2 = new Card
            {
                CardLastFourNumber = "1234",
                CardTypeId = 4,
                ExpireDate = DateTime.Now.AddYears(1),
                CardId = 2,
                IssueDate = DateTime.Now,
                PersonId = 1,
                CardHolderName = "Sam Smith",
                CardNumber = "1234567890123456",
                AccountDetails = new CardDetails
                {
                    AccountName = account?.Name,
                    AccountNumber = account?.AccountNumber
                },
                CVV = null,
                IsPinSet = false,
                IsVirtual = false,
                CardReason = "TrueNameChange",
                CardStatusId = (short)CardStatus.Issued,
                ShipmentAddress = new ShipmentAddress
                {
                    ZipCode = "11111",
                    StateCode = "PA",
                    CityName = "Philadelphia",
                    AddressLine1 = "123 Any St",
                    AddressLine2 = "",
                    ZipCodeSuffix = "1111"
                }
            };

			var card3 = new Card
			{
				CardLastFourNumber = "7926",
				CardTypeId = 4,
				ExpireDate = DateTime.Now.AddYears(1),
				CardId = 2,
				IssueDate = DateTime.Now.AddYears(-1),
				PersonId = 1,
				CardHolderName = "John Doe",
				CardNumber = "1234567890123456",
				AccountDetails = new CardDetails
				{
					AccountName = account?.Name,
					AccountNumber = account?.AccountNumber
				},
				CVV = null,
				IsExpiringOrExpired = true,
				IsPinSet = false,
				IsVirtual = false,
				CardReason = "",
				CardStatusId = (short)CardStatus.Active,
				ShipmentAddress = new ShipmentAddress
				{
					ZipCode = "11111",
					StateCode = "PA",
					CityName = "Philadelphia",
					AddressLine1 = "123 Any St",
					AddressLine2 = "",
					ZipCodeSuffix = "1111"
				}
			};

			// ApiCardResponse is filled by a collection initializer, so it is itself the card
			// list. It starts with one card: CardId 2, Active, physical, PIN not set, with a
			// shipment address. Status OK is then set on the same object.
			_cards = new ApiCardResponse { card1 };
            _cards.StatusCode = HttpStatusCode.OK;
        }

        /// <summary>
        /// Every call awaits the same task, so a call made during the first load waits for it
        /// instead of starting another. The token is not observed. The returned object is shared,
        /// so status changes made by the methods below appear in it.
        /// </summary>
        public async Task<ApiCardResponse> GetCards(CancellationToken cancellationToken = new CancellationToken())
        {
            lock (_lock)
                _loading ??= ThreadHelper.RunOnUIThreadAsync(async () => await LoadCards());
            await _loading;
            return _cards;

        }

        public Task<WalletEligibilityResponse> GetWalletOfferEligibility(CancellationToken cancellationToken = new CancellationToken())
        {
            var response = new WalletEligibilityResponse
            {
                IsPrepaid = true,
                IsWalletAchOffer = true,
                IsWalletCardOffer = true,
                IsAutoPayOffer = true
            };

            return Task.FromResult(response);
        }

        public Task<ResponseBase> AddWalletBankAccountPaymentMethod(AddWalletPaymentMethodRequest request, long accountId,
            CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.FromResult(CreateSuccess());
        }

        public Task<ResponseBase> AddWalletCardPaymentMethod(AddWalletPaymentMethodRequest request, long cardId,
            CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.FromResult(CreateSuccess());
        }

        /// <summary>
        /// request.CardStatusId is a status name matched exactly against "Active" and
        /// "Deactivated". Only two moves are allowed: Deactivated to Active and Active to
        /// Deactivated. Anything else, such as "Active" for a card already Active or any other
        /// spelling, gets BadRequest and leaves the card unchanged. An unknown cardId gets
        /// NotFound.
        /// </summary>
        public async Task<ResponseBase> UpdateCardStatus(UpdateCardStatusRequest request, long cardId, CancellationToken cancellationToken = new CancellationToken())
        {
            var response = new ResponseBase();
            var card = _cards.FirstOrDefault(c => c.CardId == cardId);
            if (card == null)
            {
                response.StatusCode = HttpStatusCode.NotFound;
                return response;
            }

            if (request.CardStatusId == "Active" && card.CardStatusId == (int)CardStatus.Deactivated)
            {
                card.CardStatusId = (short)CardStatus.Active;
                response.StatusCode = HttpStatusCode.OK;;
                return response;
            }
            if (request.CardStatusId == "Deactivated" && card.CardStatusId == (int)CardStatus.Active)
            {
                card.CardStatusId = (short)CardStatus.Deactivated;
                response.StatusCode = HttpStatusCode.OK;;
                return response;
            }
            response.StatusCode = HttpStatusCode.BadRequest;
            return response;
        }

        /// <summary>
        /// Makes the same move as UpdateCardStatus with "Active", keyed by request.CardId. Only a
        /// Deactivated card becomes Active, any other status gets BadRequest, and an unknown id
        /// gets NotFound.
        /// </summary>
        public async Task<ResponseBase> EnableCard(CardStatusRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
           var response = new ResponseBase();

            var card = _cards.FirstOrDefault(c => c.CardId == request.CardId);
            if (card == null)
            {
                response.StatusCode = HttpStatusCode.NotFound;
                return response;
            }

            if (card.CardStatusId != (int)CardStatus.Deactivated)
            {
                response.StatusCode = HttpStatusCode.BadRequest;
                return response;
            }

            card.CardStatusId = (short)CardStatus.Active;
            response.StatusCode = HttpStatusCode.OK;
            return response;
        }

        /// <summary>
        /// Makes the reverse move: only an Active card becomes Deactivated. Any other status gets
        /// BadRequest, and an unknown id gets NotFound.
        /// </summary>
        public async Task<ResponseBase> DisableCard(CardStatusRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
                     
            var response = new ResponseBase();

            var card = _cards.FirstOrDefault(c => c.CardId == request.CardId);
            if (card == null)
            {
                response.StatusCode = HttpStatusCode.NotFound;
                return response;
            }

            if (card.CardStatusId != (int)CardStatus.Active)
            {
                response.StatusCode = HttpStatusCode.BadRequest;
                return response;
            }

            card.CardStatusId = (short)CardStatus.Deactivated;
            response.StatusCode = HttpStatusCode.OK;
            return response;
        }

        /// <summary>
        /// Has the same effect as DisableCard, moving an Active card to Deactivated, and does not
        /// reissue it. The reissued card comes from Replace.
        /// </summary>
        public async Task<ResponseBase> ReportLost(CardStatusRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
            var response = new ResponseBase();

            var card = _cards.FirstOrDefault(c => c.CardId == request.CardId);
            if (card == null)
            {
                response.StatusCode = HttpStatusCode.NotFound;
                return response;
            }

            if (card.CardStatusId != (int)CardStatus.Active)
            {
                response.StatusCode = HttpStatusCode.BadRequest;
                return response;
            }

            card.CardStatusId = (short)CardStatus.Deactivated;
            response.StatusCode = HttpStatusCode.OK;
            return response;

        }

        /// <summary>
        /// Ignores the request and its card id and reissues the first card with reason "Stolen",
        /// whatever its status. Activate can then make it Active again.
        /// </summary>
        public Task<ResponseBase> ReportStolen(CardStatusRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.FromResult(Reissue("Stolen"));
        }

        public Task<ResponseBase> ReportDamaged(CardStatusRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.FromResult(Reissue("Damaged"));
        }

        public Task<ResponseBase> Replace(ReplaceCardRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
            // Replace (the lost card's replacement) ignores the request's card id and reissues
            // the first card in the list.
            return Task.FromResult(Reissue("Lost"));
        }

        // Sets the first card in the list to status 6 with the reason the user gave, which shows it
        // as a replacement that Activate then accepts. It throws if the list is empty.
        private ResponseBase Reissue(string reason)
        {
            // No status is checked, so an Active or Deactivated card alike becomes Issued, and a
            // second call only overwrites the reason.
            _cards[0].CardStatusId = (short)CardStatus.Issued;
            _cards[0].CardReason = reason;
            return CreateSuccess();
        }

        /// <summary>
        /// Answers OK and leaves every card as it is.
        /// </summary>
        public Task<ResponseBase> ReplaceExpired(ReplaceCardRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.FromResult(CreateSuccess());
        }

        /// <summary>
        /// Ends the reissue path by accepting only Issued or IssuedReady cards. For example,
        /// ReportStolen sets the first card to Issued, and Activate with its CardId then makes it
        /// Active and returns OK. A second Activate on the now Active card gets BadRequest.
        /// </summary>
        public async Task<ResponseBase> Activate(ActivateCardRequest request, long cardId, CancellationToken cancellationToken = new CancellationToken())
        {
            var response = new ResponseBase();

            var card = _cards.FirstOrDefault(c => c.CardId == cardId);
            if (card == null)
            {
                response.StatusCode = HttpStatusCode.NotFound;
                return response;
            }
            //Replaced
            if (card.CardStatusId != (int)CardStatus.Issued && card.CardStatusId != (int)CardStatus.IssuedReady)
            {
                response.StatusCode = HttpStatusCode.BadRequest;
                return response;
            }

            // A null or empty Pin leaves IsPinSet as it was rather than clearing it.
            if (!string.IsNullOrEmpty(request.Pin))
                card.IsPinSet = true;

            card.CardStatusId = (short)CardStatus.Active;
            response.StatusCode = HttpStatusCode.OK;
            return response;
        }

        /// <summary>
        /// Sets IsPinSet on every card, whatever cardId names, then answers BadRequest. The caller
        /// therefore sees a failure, while the next GetCards shows the PIN as set.
        /// </summary>
        public Task<ResponseBase> ActivateVirtual(ActivateVirtualCardRequest request, long cardId, CancellationToken cancellationToken = new CancellationToken())
        {
            foreach (Card card in _cards)
            {
                card.IsPinSet = true;
            }
            return Task.FromResult( new ResponseBase{ StatusCode = HttpStatusCode.BadRequest });
        }

        /// <summary>
        /// Answers OK without touching any card; IsPinSet changes only through Activate and
        /// ActivateVirtual.
        /// </summary>
        public Task<ResponseBase> ChangePin(ChangePinRequest request, long cardId, CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.FromResult(CreateSuccess());
        }

        /// <summary>
        /// Builds a new response on each call, so no caller can change another caller's result.
        /// </summary>
        private ResponseBase CreateSuccess() => new ResponseBase { StatusCode = HttpStatusCode.OK };


		public Task<RetrieveCardInfoForAppleResponse> RetrieveCardDataForApple(RetrieveCardInfoForAppleRequest request, CancellationToken cancellationToken = new CancellationToken())
		{
			throw new NotImplementedException();
		}

		public async Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForAndroid(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken = new CancellationToken())
		{
            // An unknown card id gives a response with only NotFound set. For example, with no
            // account name the display name " 1234" is trimmed to "1234". The payload is the card
            // number, a bar and four expiry digits (month, then the year's last two),
            // ASCII-encoded and then Base64.
            var card = _cards.FirstOrDefault(c => c.CardId == request.CardId);
            if (card == null)
                return new RetrieveCardInfoForAndroidResponse { StatusCode = HttpStatusCode.NotFound };

            // The card's push provisioning data: the opaque payment card (its number and expiry,
            // in ASCII as the wallet takes it), the name to show, and its holder's name, phone and
            // billing address (the card's address).
            var person = await _userService.GetPerson(cancellationToken);
            // A card with no shipment address yields a billing address whose fields are all null
            // except CountryCode "US". A null person likewise gives a null PhoneNumber.
            var address = card.ShipmentAddress;
            return new RetrieveCardInfoForAndroidResponse
            {
                StatusCode = HttpStatusCode.OK,
                ModelEncryptionKeyAndroidPayload = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes($"{card.CardNumber}|{card.ExpireDate:MMyy}")),
                CardDisplayName = $"{card.AccountDetails?.AccountName} {card.CardLastFourNumber}".Trim(),
                CardholderName = card.CardHolderName,
                PhoneNumber = person?.PrimaryPhone,
                BillingAddress = new GooglePayAddress
                {
                    Line1 = address?.AddressLine1,
                    Line2 = address?.AddressLine2,
                    City = address?.CityName,
                    CountrySubdivision = address?.StateCode,
                    PostalCode = address?.ZipCode,
                    CountryCode = "US"
                }
            };
		}

		public Task<RetrieveCardInfoForAndroidResponse> RetrieveCardDataForSamsung(RetrieveCardInfoForAndroidRequest request, CancellationToken cancellationToken = new CancellationToken())
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// The key is the pair of device and wallet provider, so the same device under a different
		/// provider finds no token.
		/// </summary>
		public Task<GetWalletTokenResponse> GetToken(GetWalletTokenRequest request, CancellationToken cancellationToken = new CancellationToken())
		{
            // The token AddToken registered for this device and wallet, or a null Token (the
            // no-token path) when there is none.
            _walletTokens.TryGetValue((request.Device, request.WalletProviderTypeId), out var token);
            var response = new GetWalletTokenResponse
            {
                StatusCode = HttpStatusCode.OK,
                Token = token
            };
            return Task.FromResult(response);
		}

		public Task<ResponseBase> AddToken(AddWalletTokenRequest request, CancellationToken cancellationToken = new CancellationToken())
		{
            // The indexer overwrites an earlier token for the same device and provider rather than
            // throwing as Add would, so the last AddToken wins.
            _walletTokens[(request.Device, request.WalletProviderTypeId)] = request.Token;
            var response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
		}

		public Task<ResponseBase> DeleteToken(DeleteWalletTokenRequest request, CancellationToken cancellationToken = new CancellationToken())
		{
			return Task.FromResult(CreateSuccess());
		}

		/// <summary>
		/// An unknown cardId gives a null Cvv rather than NotFound, and the loaded card's CVV is
		/// null as well.
		/// </summary>
		public Task<GetCardCvvResponse> GetCvv(long cardId, CancellationToken cancellationToken = new CancellationToken())
		{
            var card = _cards.FirstOrDefault(c => c.CardId == cardId);
            var response = new GetCardCvvResponse();
            response.Cvv = card?.CVV;
            return Task.FromResult(response);
		}
	}
}
