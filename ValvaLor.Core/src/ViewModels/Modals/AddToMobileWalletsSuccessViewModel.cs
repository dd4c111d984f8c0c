/*
 * Drives a success screen shown after adding a card to mobile wallets. Prepare takes a settings
 * object that supplies the title and an optional return-button label. The back command drops the
 * card activation page from the navigation stack before closing this screen.
 */
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Cards;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Core.Models;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class AddToMobileWalletsSuccessViewModel : BaseViewModel<IAddToMobileWalletsSuccessSettings>
    {
        private readonly IWalletService _walletService;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;
        
        private IAddToMobileWalletsSuccessSettings _addToMobileWalletsSuccessSettings = new AddToMobileWalletsSuccessSettings();

        public AddToMobileWalletsSuccessViewModel( IWalletService walletService ) : base()
        {
            _walletService = walletService;
        }

        public IAddToMobileWalletsSuccessSettings AddToMobileWalletsSuccessSettings
        {
            get => _addToMobileWalletsSuccessSettings;
            set
            {
                SetProperty( ref _addToMobileWalletsSuccessSettings, value );
                // ReturnButtonText is derived from the settings, so the view must be told to
                // re-read it whenever the settings change.
                RaisePropertyChanged(nameof(ReturnButtonText));
            }
        }

        /// <summary>
        /// Uses the localized default "ReturnButton" text when the settings are null or their label
        /// is null or empty; a label such as "Done" is shown as given.
        /// </summary>
        public string ReturnButtonText => string.IsNullOrEmpty(AddToMobileWalletsSuccessSettings?.ReturnButtonText)
                                                  ? GetText("ReturnButton")
                                                  : AddToMobileWalletsSuccessSettings?.ReturnButtonText;

        public override void Prepare( IAddToMobileWalletsSuccessSettings parameter )
        {
            AddToMobileWalletsSuccessSettings = parameter;
            // The title is read from the settings without a null check, so Prepare requires a
            // non-null parameter.
            Title = AddToMobileWalletsSuccessSettings.Title;
        }

        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            // Removing the activation page first means the close that follows goes past it rather
            // than landing back on it.
            NavigationService.RemovePreviousPage( typeof(CardActivatedViewModel) );
            await NavigationService.Close();
        });
    }
}
