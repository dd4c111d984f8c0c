/*
 * Handles the outcome of adding the card to a mobile wallet. On success it registers the returned
 * token with the card model, tagged with this device's id, and then opens the wallet success
 * screen filled with localized texts from the "CardsViewModel" resource. On failure it shows and
 * logs a localized error through the log service.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Localization;
using MvvmCross.Navigation;

namespace ValvaLor.Core.Services
{
    public class GooglePayService
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxTextProvider _textProvider;
        private readonly ICardModel _cardsService;
        private readonly IDeviceInfo _deviceInfo;
        private readonly ILogService _logService;

        public GooglePayService(IMvxNavigationService NavigationService,
                                IMvxTextProvider TextProvider,
                                ICardModel CardService,
                                IDeviceInfo DeviceInfo,
                                ILogService logService)
        {
            _navigationService = NavigationService;
            _textProvider = TextProvider;
            _cardsService = CardService;
            _deviceInfo = DeviceInfo;
            _logService = logService;
        }
        /// <summary>
        /// AddToken is awaited before navigating, so an exception from it keeps the success screen
        /// from opening.
        /// </summary>
        public async Task ProvisionSuccess(string tokenId)
        {
            AddWalletTokenRequest addTokenRequest = new AddWalletTokenRequest
            {
                Token = tokenId,
                Device = _deviceInfo.Id,
                WalletProviderTypeId = 3
            };
            await _cardsService.AddToken(addTokenRequest);
                
            // Every text on the success screen is resolved from the "CardsViewModel" resource at
            // the moment of navigation.
            await this._navigationService.Navigate<AddToMobileWalletsSuccessViewModel, IAddToMobileWalletsSuccessSettings>(new AddToMobileWalletsSuccessSettings
            {
                Title = _textProvider.GetText("CardsViewModel", "WalletSuccessTitle"),
                Heading = _textProvider.GetText("CardsViewModel", "GoogleSuccessTitle"),
                Description = _textProvider.GetText("CardsViewModel", "GoogleSuccessDescription"),
                ReturnButtonText = _textProvider.GetText("CardsViewModel", "WalletSuccessGotIt")

            });
        }

        /// <summary>
        /// Passes an empty capture id and message, the card error type and the
        /// "CardsViewModel"/"GooglePayGenericError" resource. Because logOnly stays false, the call
        /// waits for the alert as well as logging.
        /// </summary>
        public async Task ProvisonFailed()
        {
            await _logService.ShowError(this, string.Empty, string.Empty, ErrorType.Card_OrderDebitCard, "CardsViewModel", "GooglePayGenericError");
        }
    }
}
