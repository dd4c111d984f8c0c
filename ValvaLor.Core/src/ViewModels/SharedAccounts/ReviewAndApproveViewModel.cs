/*
 * Review screen that shows a card preview for the current person. Initialize fetches the person
 * settings and the person at the same time and stores both. It then replaces CardsData with a
 * physical card bearing the person's display name, with details hidden and toggling disabled.
 * PrimaryCommand moves on to the almost-set screen. SecondaryCommand runs an empty action.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Cards;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class ReviewAndApproveViewModel : BaseViewModel
    {
        private readonly IUserModel _userModel;

        private ValvaLor.Api.Responses.PersonSettingsResponse _personSettings;
        private PersonResponse _person;

        private IMvxAsyncCommand _primaryCommand;
        private IMvxAsyncCommand _secondaryCommand;

        protected override string CaptureId => string.Empty;

        public ReviewAndApproveViewModel(IUserModel userModel) : base()
        {
            _userModel = userModel;
        }

        /// <summary>
        /// The field is initialized so that bindings see a non-null CardsData before Initialize
        /// replaces it.
        /// </summary>
        CardsDisplayData _cardsData = new CardsDisplayData();
        public override async Task Initialize()
        {
            await base.Initialize();

            // Both calls start before any await, so the two requests run concurrently. If either
            // task faults, WhenAll rethrows and none of the properties below are assigned.
            var personSettingsTask = _userModel.GetPersonSettings();
            var personTask = _userModel.GetPerson();

            await Task.WhenAll(personSettingsTask, personTask);

            PersonSettings = new PersonSettingsResponse();
            Person = new PersonResponse();

            // Result does not block here, because WhenAll has already completed both tasks.
            PersonSettings = personSettingsTask.Result;
            Person = personTask.Result;

            CardsData = new CardsDisplayData()
            {
                AllowToggleDetails = false,
                ShowDetails = false,
                DisplayState = CardDisplayState.Normal,
                PhysicalCard = new Card
                {                    
                    CardHolderName = Person.DisplayName
                }
            };
        }

        public CardsDisplayData CardsData
        {
            get => _cardsData;
            set => SetProperty(ref _cardsData, value);
        }


        public PersonSettingsResponse PersonSettings
        {
            get => _personSettings;
            set => SetProperty(ref _personSettings, value);
        }
        public PersonResponse Person
        {
            get => _person;
            set => SetProperty(ref _person, value);
        }

        public IMvxAsyncCommand PrimaryCommand => _primaryCommand ?? (
          _primaryCommand = new MvxAsyncCommand(async () =>
          {
              await NavigationService.Navigate<AlmostSetViewModel>();
          })
        );

        public IMvxAsyncCommand SecondaryCommand => _secondaryCommand ?? (
          _secondaryCommand = new MvxAsyncCommand(async () =>
          {

          })
        );
    }
}
