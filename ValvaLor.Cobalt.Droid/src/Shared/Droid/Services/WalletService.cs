/*
 * Connects card data from the backend to two wallets: SamsungPay through SamsungPayUtils and its
 * listeners, and Google Pay through the Tap and Pay client. Each SamsungPay call creates a
 * TaskCompletionSource, hands it to a listener and awaits it. The outcome is stored in
 * _samsungPayStatus, which Status exposes. Initialize must run first because it sets
 * IsGoogleServiceAvailable, _mainActivity and the client. Until then FetchStatus skips the
 * SamsungPay check and the Google methods do nothing. Overlapping calls share the one status
 * field, so whichever finishes last wins.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Extensions;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Cobalt.Droid;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Shared.Droid.Utils;
using Com.Google.Android.Gms.Tapandpay;
using Com.Google.Android.Gms.Tapandpay.Issuer;
using Java.Lang;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using Xamarin.Forms;
using Application = Android.App.Application;
using Exception = System.Exception;

namespace ValvaLor.Shared.Droid.Services
{
    public class WalletService : IWalletService
    {
        /// <summary>
        /// Created only in Initialize when Play Services reports success, otherwise it stays null.
        /// </summary>
        private ITapAndPayClient _tapAndPayClient;

        private readonly BaseModel _baseModel;
        private readonly ICardService _cardService;
        private readonly IDialogs _userDialogs;
        private readonly ILogService _logService;
        private readonly IMvxLog _mvxLog;
        /// <summary>
        /// Each operation replaces its own TaskCompletionSource on every call. A listener keeps the
        /// instance it was given, so a replaced one can still be completed by an earlier listener.
        /// </summary>
        private TaskCompletionSource<WalletStatus> _addToWalletTcs;
        private TaskCompletionSource<WalletStatus> _getCardsTcs;
        private TaskCompletionSource<WalletStatus> _getStatusTcs;
        /// <summary>
        /// Request code passed to PushTokenize so that the activity result of the tokenize flow can
        /// be matched.
        /// </summary>
        public static readonly int REQUEST_CODE_PUSH_TOKENIZE = 3323;
        private WalletStatus _samsungPayStatus = WalletStatus.Uninitialized;
        private MainActivity _mainActivity;

        public WalletService(ICardService cardService, IMvxNavigationService navigationService,
            IMvxLog log, IDialogs userDialogs, Config config, ILogService logService)
        {
            _cardService = cardService;
            _userDialogs = userDialogs;
            _logService = logService;
            _mvxLog = log;
            // API calls in this class go through this BaseModel's ValvaLorAPIService wrapper.
            _baseModel = new BaseModel(log, navigationService, config);
        }
        
        public WalletStatus Status => _samsungPayStatus;
        public bool IsGoogleServiceAvailable { get; private set; }

        /// <summary>
        /// Samsung status is checked only when Play Services is available. Status stays
        /// Uninitialized if GetStatus throws before it assigns a value.
        /// </summary>
        public async Task<WalletStatus> FetchStatus(Card card)
        {
            _samsungPayStatus = WalletStatus.Uninitialized;
            
            try
            {
                if (IsGoogleServiceAvailable)
                {
                    await GetStatus();
                
                    // Any status other than SamsungReady falls through to the same return below.
                    if (_samsungPayStatus == WalletStatus.SamsungReady)
                        return _samsungPayStatus;
                }
                else
                {
                    _logService.LogError(this, "WalletService.FetchStatus", ErrorType.Card_GooglePlayServiceError, "Google play service is unavailable");
                }
            }
            catch (ActivityNotFoundException e)
            {
                _mvxLog.LogException(e, "Google play service is unavailable");
            }

            return _samsungPayStatus;
        }

        /// <summary>
        /// Stays suspended until the listener completes the task source, and only then is the
        /// status field overwritten.
        /// </summary>
        public async Task GetStatus()
        {
            _getStatusTcs = new TaskCompletionSource<WalletStatus>();

            var listener = new SamsungPayStatusListener(_getStatusTcs);
            SamsungPayUtils.GetSamsungPayStatus(listener);
            _samsungPayStatus = await _getStatusTcs.Task;
        }

        /// <summary>
        /// The listener's result replaces _samsungPayStatus instead of being returned to the
        /// caller.
        /// </summary>
        public async Task IsCardInWallet()
        {
            _getCardsTcs = new TaskCompletionSource<WalletStatus>();

            var listener = new SamsungPayGetAllCardsListener(_getCardsTcs);
            SamsungPayUtils.IsCardInWallet(listener);
            _samsungPayStatus = await _getCardsTcs.Task;
        }

        /// <summary>
        /// Fetches the encrypted card payload from the backend. Only on HTTP 200 does it pass the
        /// payload to SamsungPayUtils.AddCard and wait for the listener. ApiError is false in that
        /// case and true otherwise, and the backend message is copied in both cases. The wallet
        /// outcome lands in _samsungPayStatus, not in the returned object.
        /// </summary>
        public async Task<ApiErrorResponse> AddCardToWallet(Card card)
        {
            var ApiResponse = new ApiErrorResponse();

            var request = new RetrieveCardInfoForAndroidRequest() {CardId = card.CardId};
            _addToWalletTcs = new TaskCompletionSource<WalletStatus>();
            var response = await _baseModel
                .ValvaLorAPIService(() => _cardService.RetrieveCardDataForSamsung(request));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var listener = new SamsungPayAddCardListener(_addToWalletTcs);
                SamsungPayUtils.AddCard(response.ModelEncryptionKeyAndroidPayload, listener);
                _samsungPayStatus = await _addToWalletTcs.Task;
                ApiResponse.ApiError = false;
                ApiResponse.ApiErrorMessage = response.Message;
                return ApiResponse;
            }

            ApiResponse.ApiError = true;
            ApiResponse.ApiErrorMessage = response.Message;
            return ApiResponse;
        }
        
        /// <summary>
        /// Asks Tap and Pay for the token's status. A TokenStatus result means the card is in the
        /// wallet. Any other result sends a DeleteToken request to the backend and returns false.
        /// Without Play Services or a client it returns false without calling out.
        /// </summary>
        public async Task<bool> IsCardInGoogleWallet(string tokenId)
        {
            bool isInGoogleWallet = false;

            try
            {
                if (IsGoogleServiceAvailable && _tapAndPayClient != null)
                {
                    var result = await _tapAndPayClient.GetTokenStatus(3, tokenId).AsAsync<Java.Lang.Object>();
                    switch (result)
                    {
                        case TokenStatus tokenStatus:
                            var state = tokenStatus.TokenState;
                            var isSelected = tokenStatus.IsSelected;
                            isInGoogleWallet = true;
                            break;
                    
                        default:

                            var request = new DeleteWalletTokenRequest() {token = tokenId};
                            var tknResponse = await _baseModel.ValvaLorAPIService(() => _cardService.DeleteToken(request));

                            isInGoogleWallet = false;
                            break;
                    }
                }
            }
            catch (ActivityNotFoundException e)
            {
                _mvxLog.LogException(e, "Google play service is unavailable");
                return false;
            }
            catch (ApiException apiException)
            {
                // One specific status code gets its own log message, and every other code is
                // logged as a permission or cancel error. Both then reach the final return with
                // false, because isInGoogleWallet is set only after a successful await.
                if (apiException.StatusCode == 15009)
                {
                    _mvxLog.LogException(apiException, "Wallet Service -- Calling package not verified");
                }
                else
                {
                    _mvxLog.LogException(apiException, "Google play service permission error - User cancelled");
                }
            }
            catch (Java.Lang.Exception e)
            {
                System.Console.WriteLine(@"GetTokenStatus returning: " + e.Message);
                return false;
            }
            
            return isInGoogleWallet;
        }
        
        public async Task AddCardToGooglePay(Card card)
        {
                // The loading dialog stays up until the using block ends, including the early
                // return on an API error.
                using (_userDialogs.Loading())
                {
                    var ApiResponse = new ApiErrorResponse();
                    var request = new RetrieveCardInfoForAndroidRequest() {CardId = card.CardId};
                    var response = await _baseModel
                        .ValvaLorAPIService(() => _cardService.RetrieveCardDataForAndroid(request));
            
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        //display the error here
                        await _logService.ShowError(this, string.Empty, response, ErrorType.WalletService_RetrieveCardDataForAndroid, "Shared", "GenericAPIError");
                        return;
                    }
                    
                    // ASCII encoding replaces any non-ASCII character with '?'.
                    var token = System.Text.Encoding.ASCII.GetBytes(response.ModelEncryptionKeyAndroidPayload);
                    // Maps the backend billing address, cardholder name and phone number into the
                    // Tap and Pay address.
                    var userAddress = UserAddress.NewBuilder()
                        .SetAddress1(response.BillingAddress.Line1)
                        .SetAddress2(response.BillingAddress.Line2)
                        .SetCountryCode(response.BillingAddress.CountryCode)
                        .SetLocality(response.BillingAddress.City)
                        .SetAdministrativeArea(response.BillingAddress.CountrySubdivision)
                        .SetName(response.CardholderName)
                        .SetPhoneNumber(response.PhoneNumber)
                        .SetPostalCode(response.BillingAddress.PostalCode)
                        .Build();
                    var request2 = new PushTokenizeRequest.Builder()
                        .SetOpaquePaymentCard(token)
                        .SetNetwork(3)
                        .SetTokenServiceProvider(3)
                        .SetDisplayName(response.CardDisplayName)
                        .SetLastDigits(card.CardLastFourNumber)
                        .SetUserAddress(userAddress)
                        .Build();
                    // Only starts the tokenize flow on the main activity and returns without
                    // waiting for the user. When the client is null, nothing happens.
                    _tapAndPayClient?.PushTokenize(_mainActivity, request2, REQUEST_CODE_PUSH_TOKENIZE);
                }
        }

        /// <summary>
        /// Play Services availability is checked against the application context. A context that is
        /// not a MainActivity leaves _mainActivity null.
        /// </summary>
        public void Initialize(object context)
        {
            var googleApiAvailability = GoogleApiAvailability.Instance;
            var status = googleApiAvailability.IsGooglePlayServicesAvailable(Application.Context);
            IsGoogleServiceAvailable = status == ConnectionResult.Success;
            _mainActivity = context as MainActivity;
            if (IsGoogleServiceAvailable)
                _tapAndPayClient = TapAndPay.GetClient(_mainActivity);
        }
    }
}
