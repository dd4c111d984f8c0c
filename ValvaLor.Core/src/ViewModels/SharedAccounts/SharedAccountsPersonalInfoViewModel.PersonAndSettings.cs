/*
 * Loads the current person and that person's settings each time the view appears and exposes both
 * for binding. A loading indicator is shown for the duration of both calls.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsPersonalInfoViewModel : BaseViewModel
    {
        private readonly IUserModel            _userModel;
        private readonly IDialogs              _userDialogs;

        public SharedAccountsPersonalInfoViewModel(IUserModel userModel, IDialogs userDialogs)
                    : base()
        {
            _userModel  = userModel;
            _userDialogs = userDialogs;
        }

        protected override string CaptureId => string.Empty;

        private PersonResponse _person;

        public PersonResponse Person
        {
            get => _person;
            set => SetProperty(ref _person, value);
        }

        private PersonSettingsResponse _personSettings;

        public PersonSettingsResponse PersonSettings
        {
            get => _personSettings;
            set => SetProperty(ref _personSettings, value);
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            _userDialogs.ShowLoading();

            try
            {
                // The calls run one after the other, so PersonSettings is requested only after
                // Person has been assigned.
                Person = await _userModel.GetPerson();
                PersonSettings = await _userModel.GetPersonSettings();
            }
            finally
            {
                // The finally block hides the loading indicator even when either call throws, so
                // the indicator cannot stay on screen.
                _userDialogs.HideLoading();
            }
        }
    }
}
