/*
 * Shows a single card, with its shipping address, linked-account labels and status texts, as a
 * Xamarin.Forms view. Its label texts come from the text provider under the CardsViewModel
 * namespace, one key per property. When the card changes, OnCardChanged refreshes the computed
 * address line and fills in a missing account name. Raising a change for Card also runs the
 * OnPropertyChanged override, which rebuilds the three strings built from the card's last four
 * digits.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross;
using MvvmCross.Localization;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    public partial class CardView : ContentView
    {
        /// <summary>
        /// Resolved once per instance and read by every localized label property and by the
        /// override that formats the card-number texts.
        /// </summary>
        private readonly IMvxTextProvider _textProvider;

        /// <summary>
        /// Has the signature of a bindable-property changed callback; o must be a CardView, or
        /// nothing happens.
        /// </summary>
        private static void OnCardChanged(BindableObject o, object oldValue, object newValue)
        {
            var view = o as CardView;

            if (view is null)
            {
                return;
            }

            // AddressLine3 is computed from Card and has no store of its own, so bindings only
            // re-read it when this notification is raised.
            view.OnPropertyChanged(nameof(AddressLine3));

            if (newValue is Card card && card != null)
            {
                if (card.AccountDetails == null)
                {
                    // Gives the card an empty details object so the fallback name below has
                    // somewhere to go; this changes the Card instance the caller passed in.
                    card.AccountDetails = new CardDetails();
                }

                if (string.IsNullOrEmpty(card.AccountDetails.AccountName))
                {
                    card.AccountDetails.AccountName = view.UnknownAccount;
                    // Raising Card again makes bindings re-read it and show the new name, and it
                    // runs the override below, which rebuilds the formatted strings.
                    view.OnPropertyChanged(nameof(Card));
                }
            }
        }

        public CardView()
        {
            // Resolved before InitializeComponent so that any binding evaluated while the XAML
            // loads can already call GetCardsViewModelString.
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

            InitializeComponent();
        }

        public Card Card
        {
            get => (Card)GetValue(CardProperty);
            set => SetValue(CardProperty, value);
        }

        public PersonResponse Person
        {
            get => (PersonResponse)GetValue(PersonProperty);
            set => SetValue(PersonProperty, value);
        }

        public PersonSettingsResponse PersonSettings
        {
            get => (PersonSettingsResponse)GetValue(PersonSettingsProperty);
            set => SetValue(PersonSettingsProperty, value);
        }

        public CardDisplayState State
        {
            get => (CardDisplayState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        public ICommand ActivateCardCommand
        {
            get => (ICommand)GetValue(ActivateCardCommandProperty);
            set => SetValue(ActivateCardCommandProperty, value);
        }

        public ICommand CallReturnedCardCommand
        {
            get => (ICommand)GetValue(CallReturnedCardCommandProperty);
            set => SetValue(CallReturnedCardCommandProperty, value);
        }

        public bool IsTrueNameEnabled
        {
            get => (bool)GetValue(IsTrueNameEnabledProperty);
            set => SetValue(IsTrueNameEnabledProperty, value);
        }

        public bool ShowDetails
        {
            get => (bool)GetValue(ShowDetailsProperty);
            set => SetValue(ShowDetailsProperty, value);
        }

        /// <summary>
        /// Set only by the OnPropertyChanged override, from a localized format string and the
        /// card's last four digits.
        /// </summary>
        public string CardNotActivated
        {
            get => (string)GetValue(CardNotActivatedProperty);
            private set => SetValue(CardNotActivatedProperty, value);
        }

        public string CardNotActivated_A11y_Description
        {
            get => (string)GetValue(CardNotActivated_A11y_DescriptionProperty);
            private set => SetValue(CardNotActivated_A11y_DescriptionProperty, value);
        }

        public string CardNumberLastFour_A11y_Description
        {
            get => (string)GetValue(CardNumberLastFour_A11y_DescriptionProperty);
            private set => SetValue(CardNumberLastFour_A11y_DescriptionProperty, value);
        }

        /// <summary>
        /// Builds the city, state and ZIP line of the shipping address, or an empty string when
        /// there is no card or address.
        /// </summary>
        public string AddressLine3
        {
            get
            {
                if (Card?.ShipmentAddress == null)
                {
                    return "";
                }

                // The ZIP suffix is added after a hyphen only when it is non-empty; for example
                // city Town, state ST, ZIP 12345 and suffix 6789 give "Town, ST 12345-6789", and
                // with no suffix give "Town, ST 12345".
                return string.IsNullOrEmpty(Card.ShipmentAddress.ZipCodeSuffix)
                    ? $"{Card.ShipmentAddress.CityName}, {Card.ShipmentAddress.StateCode} {Card.ShipmentAddress.ZipCode}"
                    : $"{Card.ShipmentAddress.CityName}, {Card.ShipmentAddress.StateCode} {Card.ShipmentAddress.ZipCode}-{Card.ShipmentAddress.ZipCodeSuffix}";
            }
        }

        /// <summary>
        /// This and the label properties below raise no change notification, so a binding shows the
        /// text the provider returns when that binding reads it.
        /// </summary>
        public string LinkedAccountNameLabel
        {
            get => GetCardsViewModelString(nameof(LinkedAccountNameLabel));
        }

        public string LinkedAccountNumberLabel
        {
            get => GetCardsViewModelString(nameof(LinkedAccountNumberLabel));
        }

        public string CardNumberLabel
        {
            get => GetCardsViewModelString(nameof(CardNumberLabel));
        }

        public string LegalNameLabel
        {
            get => GetCardsViewModelString(nameof(LegalNameLabel));
        }

        public string NameLabel
        {
            get => GetCardsViewModelString(nameof(NameLabel));
        }

        public string TrueNameLabel
        {
            get => GetCardsViewModelString(nameof(TrueNameLabel));
        }

        public string ValidThruLabel
        {
            get => GetCardsViewModelString(nameof(ValidThruLabel));
        }

        public string ClosedHeader
        {
            get => GetCardsViewModelString(nameof(ClosedHeader));
        }

        public string ClosedBody
        {
            get => GetCardsViewModelString(nameof(ClosedBody));
        }

        public string LostHeader
        {
            get => GetCardsViewModelString(nameof(LostHeader));
        }

        public string LostBody
        {
            get => GetCardsViewModelString(nameof(LostBody));
        }

        public string NotAssociatedHeader
        {
            get => GetCardsViewModelString(nameof(NotAssociatedHeader));
        }

        public string NotAssociatedBody
        {
            get => GetCardsViewModelString(nameof(NotAssociatedBody));
        }
        
        public string ReplacementHeader
        {
            get => GetCardsViewModelString(nameof(ReplacementHeader));
        }

        public string ReplacementBody
        {
            get => GetCardsViewModelString(nameof(ReplacementBody));
        }

        /// <summary>
        /// Also used by OnCardChanged as the fallback account name for cards that have none.
        /// </summary>
        public string UnknownAccount
        {
            get => GetCardsViewModelString(nameof(UnknownAccount));
        }

        public string CardDisabled
        {
            get => GetCardsViewModelString(nameof(CardDisabled));
        }

        public string ActivateYourCard
        {
            get => GetCardsViewModelString(nameof(ActivateYourCard));
        }

        public string ReturnedCardHeader
        {
            get => GetCardsViewModelString(nameof(ReturnedCardHeader));
        }

        public string ReturnedCardDesc
        {
            get => GetCardsViewModelString(nameof(ReturnedCardDesc));
        }

        public string PleaseContactLabel
        {
            get => GetCardsViewModelString(nameof(PleaseContactLabel));
        }

        public string CardResentHeader
        {
            get => GetCardsViewModelString(nameof(CardResentHeader));
        }

        public string CardResentDesc
        {
            get => GetCardsViewModelString(nameof(CardResentDesc));
        }

        public string CardResentInfo
        {
            get => GetCardsViewModelString(nameof(CardResentInfo));
        }

        public string ReturnedUntrustedCardHeader
        {
            get => GetCardsViewModelString(nameof(ReturnedUntrustedCardHeader));
        }

        public string ReturnedCardUntrustedButton
        {
            get => GetCardsViewModelString(nameof(ReturnedCardUntrustedButton));
        }

        public string ReturnedCardUntrustedButton_A11y_Hint
        {
            get => GetCardsViewModelString(nameof(ReturnedCardUntrustedButton_A11y_Hint));
        }

        /// <summary>
        /// The property name doubles as the resource key, so renaming a label property changes
        /// which text it looks up.
        /// </summary>
        private string GetCardsViewModelString(string id) => _textProvider.GetText(nameof(CardsViewModel), id);

        /// <summary>
        /// [CallerMemberName] fills propertyName with the caller's member name when none is passed.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The base call comes first, so bindings are notified of the original property before
            // the dependent strings are set.
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(Card))
            {
                // When Card is null, the null argument formats as empty text, so the placeholder
                // renders blank instead of throwing.
                CardNotActivated = string.Format(GetCardsViewModelString(nameof(CardNotActivated)), Card?.CardLastFourNumber);
                CardNotActivated_A11y_Description = string.Format(GetCardsViewModelString(nameof(CardNotActivated_A11y_Description)), Card?.CardLastFourNumber);
                CardNumberLastFour_A11y_Description = string.Format(GetCardsViewModelString(nameof(CardNumberLastFour_A11y_Description)), Card?.CardLastFourNumber);
            }
        }
    }
}
