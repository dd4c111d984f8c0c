/*
 * Backs the TrueName settings page. Each time the page appears it loads whether TrueName is on,
 * the person's TrueName details when it is, and whether the user has a physical card that allows
 * editing. ViewAppearing awaits these loads in order while a loading indicator is shown. The card
 * result goes into a private flag, which NavigateToEditTrueNameCommand reads to choose between the
 * edit screen and the activate-card notice. On the first appearance the intro overlay may be
 * shown, and this is recorded in the settings object.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class TrueNameSettingsViewModel : BaseViewModel
    {
        private readonly IUserModel _userModel;
        private readonly IDialogs _dialogs;
        private readonly ValvaLor.Core.Settings _settings;
        private readonly ICardModel _cardModel;
        /// <summary>
        /// True only when LoadCardDetails finds an active physical card issued after any TrueName
        /// replacement card. It stays false until that load finishes.
        /// </summary>
        private bool _hasActiveCard;

        public TrueNameSettingsViewModel(IUserModel userModel, IDialogs dialogs, ValvaLor.Core.Settings settings, ICardModel cardModel)
        {
            _userModel = userModel;
            _dialogs = dialogs;
            _settings = settings;
            _cardModel = cardModel;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            _dialogs.ShowLoading();
            try
            {
                await LoadTrueNameStatus();
                await LoadCardDetails();
            }
            finally
            {
                // The finally block hides the indicator even if either load throws.
                _dialogs.HideLoading();
            }
        }

        /// <summary>
        /// Each of these four properties formats its localized text with a colour from the app
        /// resources as a hex string: magenta for the on and enabled states, grey for off and
        /// disabled.
        /// </summary>
        public string TrueNameOn => string.Format(GetText("TrueNameOn"), ((Color)Xamarin.Forms.Application.Current.Resources["Magenta"]).ToHex());

        public string TrueNameOff => string.Format(GetText("TrueNameOff"), ((Color)Xamarin.Forms.Application.Current.Resources["Grey"]).ToHex());

        public string TrueNameEnabled => string.Format(GetText("TrueNameEnabled"), ((Color)Xamarin.Forms.Application.Current.Resources["Magenta"]).ToHex());

        public string TrueNameDisabled => string.Format(GetText("TrueNameDisabled"), ((Color)Xamarin.Forms.Application.Current.Resources["Grey"]).ToHex());

        /// <summary>
        /// Limits the intro check to the first ViewAppeared of this instance.
        /// </summary>
        private bool _hasModalLogicBeenChecked = false;
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            Task.Run(async () =>
            {
                if (!_hasModalLogicBeenChecked)
                {
                    // The intro overlay opens only when it has never been shown and TrueName is
                    // off. The shown flag is set only after the navigation call completes.
                    if(!_settings.HasTrueNameIntroBeenDisplayed && !IsTrueNameEnabled)
                    {
                        await NavigationService.Navigate<ViewModels.TrueName.TrueNameDetailsOverlayViewModel>();
                        _settings.HasTrueNameIntroBeenDisplayed = true;
                    }
                    _hasModalLogicBeenChecked = true;
                }
            });
        }

        private async Task LoadCardDetails()
        {            
            var cards = await _cardModel.GetCards();
            // FirstOrDefault returns the first match in the order GetCards returns the cards.
            var activeCard = cards.FirstOrDefault(card => card.CardStatusId == (int)CardStatus.Active && card.IsVirtual == false);            
            var issuedTrueNameCard = cards.FirstOrDefault(card => card.CardReason == "TrueNameChange");
            // Example: an active physical card issued later than a different TrueNameChange card
            // gives true. If the active card is the TrueNameChange card itself, or was issued
            // earlier than it, the result is false and editing leads to the activate-card notice.
            _hasActiveCard = activeCard != null &&
                             (issuedTrueNameCard == null ||
                              activeCard.CardId != issuedTrueNameCard.CardId && activeCard.IssueDate > issuedTrueNameCard.IssueDate);
        }

        private async Task LoadTrueNameStatus()
        {
            // Setting through the property notifies the bindings, and the check below reads the
            // backing field, which already holds the new value.
            IsTrueNameEnabled = await _userModel.GetTrueNameEnabledStatus();

            if (_isTrueNameEnabled)
            {
                _userModel.Reset();
                var person = await _userModel.GetPerson();
                // A non-OK status shows the generic API error dialog, and execution then goes on
                // to copy LegalNameIncluded and TrueName from the response.
                if (person.StatusCode != HttpStatusCode.OK)
                {
                    await _logService.ShowError(this, string.Empty, person, ErrorType.TrueName_GetPersonFail, "Shared", "GenericAPIError", null, false);
                }

                LegalNameIncluded = person.LegalNameIncluded;
                TrueName = person.TrueName;
            }
        }

        private bool _isTrueNameEnabled;
        public bool IsTrueNameEnabled
        {
            get => _isTrueNameEnabled;
            set => SetProperty(ref _isTrueNameEnabled, value);
        }

        private bool _legalNameIncluded;
        public bool LegalNameIncluded
        {
            get => _legalNameIncluded;
            set => SetProperty(ref _legalNameIncluded, value);
        }

        private string _trueName;
        public string TrueName
        {
            get => _trueName;
            set => SetProperty(ref _trueName, value);
        }

        private IMvxAsyncCommand _navigateToTrueNameDetailsCommand;

        public IMvxAsyncCommand NavigateToTrueNameDetailsCommand => _navigateToTrueNameDetailsCommand ?? (_navigateToTrueNameDetailsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<ViewModels.TrueName.TrueNameDetailsOverlayViewModel>();
        }));


        private IMvxAsyncCommand _navigateToEditTrueNameCommand;
        public IMvxAsyncCommand NavigateToEditTrueNameCommand => _navigateToEditTrueNameCommand ?? (_navigateToEditTrueNameCommand = new MvxAsyncCommand(async () =>
        {
            // Without a qualifying active card, the activate-card notice opens and the enabled
            // flag picks its text. Otherwise the edit screen opens.
            if (!_hasActiveCard)
                await NavigationService.Navigate<TrueNameActivateCardViewModel, bool>(_isTrueNameEnabled);        
            else
                await NavigationService.Navigate<EditTrueNameViewModel>();
        }));

        protected override string CaptureId => string.Empty;
    }
}
