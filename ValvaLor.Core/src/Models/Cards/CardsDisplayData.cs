/*
 * Holds the card screen's state as bindable properties: customer and detail flags, the virtual and
 * physical Card, wallet status, region code, Google service and wallet flags, display state and a
 * status label. Each setter stores its value and raises a change notice through
 * RaisePropertyChanged. Several setters also raise notices for read-only computed properties.
 * Those properties derive wallet and activation answers from the stored values plus
 * Device.RuntimePlatform, so bindings to them refresh only when a setter names them.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using Xamarin.Forms;

namespace ValvaLor.Core.Models.Cards
{
    public class CardsDisplayData : BindableModel
    {
        private bool _isLoanCustomer;
        private bool _showDetails;
        private bool _allowToggleDetails;
        private Card _virtualCard;
        private Card _physicalCard;
        private bool _hasVirtualCard;
        /// <summary>
        /// Starts as Uninitialized, which keeps SamsungPayReady false on Android until a real
        /// status is assigned, while SupportsWallet can already be true there.
        /// </summary>
        private WalletStatus _status = WalletStatus.Uninitialized;
        private string _regionCountryCode;
        private bool _isGoogleServiceAvailable;
        private bool _inGoogleWallet;
        private CardDisplayState _displayState;
        private string _cardStatusLabel;

        public bool IsLoanCustomer
        {
            get => _isLoanCustomer;
            set
            {
                _isLoanCustomer = value; 
                RaisePropertyChanged(nameof(IsLoanCustomer));
            }
        }

        public bool ShowDetails
        {
            get => _showDetails;
            set
            {
                _showDetails = value; 
                RaisePropertyChanged(nameof(ShowDetails));
            }
        }

        public bool AllowToggleDetails
        {
            get => _allowToggleDetails;
            set
            {
                _allowToggleDetails = value; 
                RaisePropertyChanged(nameof(AllowToggleDetails));
            }
        }

        public Card VirtualCard
        {
            get => _virtualCard;
            set
            {
                _virtualCard = value; 
                RaisePropertyChanged(nameof(VirtualCard));
            }
        }

        public Card PhysicalCard
        {
            get => _physicalCard;
            set
            {
                _physicalCard = value;
                RaisePropertyChanged(nameof(PhysicalCard));
            }
        }

        public bool HasVirtualCard
        {
            get => _hasVirtualCard;
            set
            {
                _hasVirtualCard = value;
                RaisePropertyChanged(nameof(HasVirtualCard));
            }
        }

        public WalletStatus Status
        {
            get => _status;
            set
            {
                _status = value;
                RaisePropertyChanged(nameof(Status));
                // Computed properties have no setters, so the input they read must announce them;
                // these Samsung and wallet-support answers are re-read by bindings whenever Status
                // changes.
                RaisePropertyChanged(nameof(SamsungPayAdded));
                RaisePropertyChanged(nameof(SamsungPayReady));
                RaisePropertyChanged(nameof(SupportsWallet));
            }
        }

        public string RegionCountryCode
        {
            get => _regionCountryCode;
            set
            {
                _regionCountryCode = value; 
                RaisePropertyChanged(nameof(RegionCountryCode));
                // The region feeds the US check used by the Apple Pay properties and
                // SupportsWallet, so those names and IsWalletAvailable are refreshed with it.
                RaisePropertyChanged(nameof(SupportsWallet));
                RaisePropertyChanged(nameof(ApplePayAdded));
                RaisePropertyChanged(nameof(ApplePayReady));
                RaisePropertyChanged(nameof(IsWalletAvailable));
            }
        }

        public bool IsGoogleServiceAvailable
        {
            get => _isGoogleServiceAvailable;
            set
            {
                _isGoogleServiceAvailable = value; 
                RaisePropertyChanged(nameof(IsGoogleServiceAvailable));
                RaisePropertyChanged(nameof(SupportsWallet));
            }
        }

        public bool InGoogleWallet
        {
            get => _inGoogleWallet;
            set 
            {
                _inGoogleWallet = value; 
                RaisePropertyChanged(nameof(InGoogleWallet));
                // Both Google Pay answers read InGoogleWallet, so each is re-announced when it
                // changes.
                RaisePropertyChanged(nameof(GooglePayProvisioned));
                RaisePropertyChanged(nameof(GooglePayReady));
            }
        }

        public CardDisplayState DisplayState
        {
            get => _displayState;
            set
            {
                _displayState = value; 
                RaisePropertyChanged(nameof(DisplayState)); 
                RaisePropertyChanged(nameof(CanActivateCard));
            }
        }

        public string CardStatusLabel
        {
            get => _cardStatusLabel;
            set
            {
                _cardStatusLabel = value;
                RaisePropertyChanged(nameof(CardStatusLabel));
            }
        }

        /// <summary>
        /// True for exactly four display states: Replacement, ReplacementDamaged, NameChange and
        /// CardResent; any other state gives false.
        /// </summary>
        public bool CanActivateCard =>
            (DisplayState == CardDisplayState.Replacement || DisplayState == CardDisplayState.ReplacementDamaged || DisplayState == CardDisplayState.NameChange) || DisplayState == CardDisplayState.CardResent;

        /// <summary>
        /// Android only; InGoogleWallet starts false, so an Android device reads as Google Pay
        /// ready until the card is marked as in the wallet, when GooglePayProvisioned becomes true
        /// instead.
        /// </summary>
        public bool GooglePayReady => Device.RuntimePlatform == Device.Android && !InGoogleWallet;

        public bool GooglePayProvisioned => Device.RuntimePlatform == Device.Android && InGoogleWallet;

        /// <summary>
        /// True when any one ready check passes; Apple Pay needs iOS while the Samsung and Google
        /// checks need Android.
        /// </summary>
        public bool IsWalletAvailable => ApplePayReady || SamsungPayReady || GooglePayReady;

        /// <summary>
        /// RegionCountryCode must equal US ignoring case under the current culture, so a null or
        /// other region makes both Apple properties false; on iOS with US exactly one of
        /// ApplePayAdded and ApplePayReady is true, split on whether Status is AppleAlreadyAdded.
        /// </summary>
        public bool ApplePayAdded =>
            Device.RuntimePlatform == Device.iOS && Status == WalletStatus.AppleAlreadyAdded && string.Equals(RegionCountryCode, "US", System.StringComparison.CurrentCultureIgnoreCase);

        public bool ApplePayReady =>
            Device.RuntimePlatform == Device.iOS && Status != WalletStatus.AppleAlreadyAdded && string.Equals(RegionCountryCode, "US", System.StringComparison.CurrentCultureIgnoreCase);

        public bool SamsungPayAdded => Device.RuntimePlatform == Device.Android && Status == WalletStatus.SamsungAlreadyAdded;

        /// <summary>
        /// Example on Android: SamsungAdded gives true; SamsungAlreadyAdded gives false with
        /// SamsungPayAdded true instead; SamsungNotSupported or Uninitialized gives false for both.
        /// </summary>
        public bool SamsungPayReady =>
            Device.RuntimePlatform == Device.Android && Status != WalletStatus.SamsungAlreadyAdded && Status != WalletStatus.SamsungNotSupported && Status != WalletStatus.Uninitialized;

        /// <summary>
        /// True if any of three conditions holds. Example: Android with SamsungNotSupported still
        /// supports a wallet when Google services are available.
        /// </summary>
        public bool SupportsWallet =>
            ((Device.RuntimePlatform == Device.Android && Status != WalletStatus.SamsungNotSupported) ||
             (IsGoogleServiceAvailable) ||
             (Device.RuntimePlatform == Device.iOS && string.Equals(RegionCountryCode, "US", System.StringComparison.CurrentCultureIgnoreCase)));
    }
}
