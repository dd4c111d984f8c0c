/*
 * Displays a payment card and its status text. The card data, display state, activation command
 * and details flag are bindable properties, so the host binds them. Label texts are looked up by
 * key in the text provider under the CardsViewModel name. A change to Card rebuilds the "card not
 * activated" message.
 */
using System.Windows.Input;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Cards;
using ValvaLor.Api.Responses;
using MvvmCross;
using MvvmCross.Localization;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public partial class DranonoCard : ContentView
    {
        private readonly IMvxTextProvider _textProvider;

        public DranonoCard()
        {
            // Resolved before InitializeComponent so any label getter read while the XAML loads
            // finds the provider already set.
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
            InitializeComponent();
        }

        public IApiCardResponse Card
        {
            get => (IApiCardResponse)GetValue(CardProperty);
            set => SetValue(CardProperty, value);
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

        public bool ShowDetails
        {
            get => (bool)GetValue(ShowDetailsProperty);
            set => SetValue(ShowDetailsProperty, value);
        }

        public string CardNotActivated
        {
            get => (string) GetValue(CardNotActivatedProperty);
            // Only this control sets the value, from OnPropertyChanged, so bindings can read it
            // but not write it.
            private set => SetValue(CardNotActivatedProperty, value);
        }

        /// <summary>
        /// Each label is looked up on every read and raises no change notification, so a binding
        /// gets the text present when it first reads the property.
        /// </summary>
        public string LinkedAccountNameLabel => GetCardsViewModelString(nameof(LinkedAccountNameLabel));
        public string LinkedAccountNumberLabel => GetCardsViewModelString(nameof(LinkedAccountNumberLabel));
        public string CardNumberLabel => GetCardsViewModelString(nameof(CardNumberLabel));
        public string NameLabel => GetCardsViewModelString(nameof(NameLabel));
        public string ValidThruLabel => GetCardsViewModelString(nameof(ValidThruLabel));
        public string LostHeader => GetCardsViewModelString(nameof(LostHeader));
        public string LostBody => GetCardsViewModelString(nameof(LostBody));
        public string ReplacementHeader => GetCardsViewModelString(nameof(ReplacementHeader));
        public string ReplacementBody => GetCardsViewModelString(nameof(ReplacementBody));
        public string UnknownAccount => GetCardsViewModelString(nameof(UnknownAccount));
        public string CardDisabled => GetCardsViewModelString(nameof(CardDisabled));
        public string ActivateYourCard => GetCardsViewModelString(nameof(ActivateYourCard));

        private string GetCardsViewModelString(string id) =>
            _textProvider.GetText(nameof(CardsViewModel), id);

        /// <summary>
        /// Calls the base first so bindable-property notification keeps working, then reacts to
        /// particular properties.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // If the format text is "Card ending {0} is not active" and the last four digits are
            // 1234, the message reads "Card ending 1234 is not active". A null Card formats {0} as
            // empty.
            if (propertyName == nameof(Card))
                CardNotActivated = string.Format(GetCardsViewModelString("CardNotActivated"), Card?.CardLastFourNumber);
        }
    }
}
