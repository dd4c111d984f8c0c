/*
 * Shows the success screen after a shared account opens and offers adding the card to a mobile
 * wallet. Each time the view appears it loads card display data for the device id. Setting
 * CardsData re-raises the wallet image and label, so the bound view updates once the load
 * completes. The image and label check readiness in the same order, Apple Pay first, then Samsung
 * Pay, then Google Pay, so both describe the same wallet; when none is ready both are empty.
 */
using System;
using MvvmCross.Commands;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using SkiaSharp;
using MvvmCross;
using ValvaLor.Core.Models.Cards;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsOpenSuccessViewModel : BaseViewModel
    {
        readonly ICardModel _cardsService;
        readonly IDeviceInfo _deviceInfo;

        CardsDisplayData _cardsData;
        IMvxAsyncCommand _addToWalletCommand;
        IMvxAsyncCommand _sendCardCommand;
        IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;
        public SharedAccountsOpenSuccessViewModel(ICardModel cardsService, IDeviceInfo deviceInfo) : base(null, null, null, null, false)
        {
            _cardsService = cardsService;
            _deviceInfo = deviceInfo;
        }

        /// <summary>
        /// async void, so exceptions from the load are not seen by the caller. Until the load
        /// finishes CardsData is null, and the wallet getters return an empty string.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            // Runs after the base appearing logic, and each later appearance loads again and
            // replaces the data.
            CardsData = await _cardsService.GetCardsDisplayData(_deviceInfo.Id);
        }

        public CardsDisplayData CardsData
        {
            get => _cardsData;
            set
            {
                SetProperty(ref _cardsData, value);
                RaisePropertyChanged(nameof(MobileWalletImage));
                RaisePropertyChanged(nameof(AddToWalletLabel));
            }
        }

        /// <summary>
        /// Returns an image resource name. For example, a card ready for both Samsung Pay and
        /// Google Pay yields "SamsungWallet", because Samsung is checked first.
        /// </summary>
        public string MobileWalletImage
        {
            get
            {
                string resourceName = string.Empty;
                if (CardsData == null)
                    return resourceName;
                if (CardsData.ApplePayReady)
                    resourceName = "ApplePayMark";
                else if (CardsData.SamsungPayReady)
                    resourceName = "SamsungWallet";
                else if (CardsData.GooglePayReady)
                    resourceName = "GooglePayMark";
                return resourceName; 
            }
        }

        public string AddToWalletLabel
        {
            get
            {
                string label = string.Empty;
                if (CardsData == null)
                    return label;
                // Labels come from the indexer, one key per wallet, checked in the same order as
                // MobileWalletImage.
                if (CardsData.ApplePayReady)
                    label = this["AddToWalletApple"];
                else if (CardsData.SamsungPayReady)
                    label = this["AddToWalletSamsung"];
                else if (CardsData.GooglePayReady)
                    label = this["AddToWalletAndroid"];
                return label;
            }
        }

        public IMvxAsyncCommand AddToWalletCommand => _addToWalletCommand ?? (_addToWalletCommand = new MvxAsyncCommand(async () => {

        }));

        public IMvxAsyncCommand SendCardCommand => _sendCardCommand ?? (_sendCardCommand = new MvxAsyncCommand(async () => {

        }));

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {

        }));
    }
}
