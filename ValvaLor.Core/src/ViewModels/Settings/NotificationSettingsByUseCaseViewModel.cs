/*
 * Shows the details page for a single notification use case opened from the account page. Prepare
 * receives the NotificationUseCaseModel and switches on extra content for two specific use-case
 * ids: one shows rate details and one shows GYB details. The rate details text formats the active
 * APY from the injected Config, and the two commands open the matching disclosure pages.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Settings;
using ValvaLor.Core.ViewModels.Perks;
using MvvmCross.Commands;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class NotificationSettingsByUseCaseViewModel : BaseViewModel<object>
    {
        private Config _config;
        private NotificationUseCaseModel _useCase;
        private bool _showAPY = false;
        private bool _showGYB = false;

        protected override string CaptureId => "settings.generalNotifications";

        public NotificationUseCaseModel UseCase
        {
            get => _useCase;
            set => SetProperty(ref _useCase, value);
        }
        public bool ShowAPY
        {
            get => _showAPY;
            set => SetProperty(ref _showAPY,value);
        }
        public bool ShowGYB
        {
            get => _showGYB;
            set => SetProperty(ref _showGYB, value);
        }

         /// <summary>
         /// Keeps the configuration that APYDetails reads the active rate from.
         /// </summary>
         public NotificationSettingsByUseCaseViewModel(Config config
          ) : base(null, false)
        {
            _config = config;

        }
        /// <summary>
        /// Null until Prepare receives a NotificationUseCaseModel.
        /// </summary>
        public string UseCaseTitle => _useCase?.UseCaseTitle;
        public override void Prepare(object parameter)
        {
            // Prepare assigns the backing field directly, so no property-change notification is
            // raised for UseCase here.
            if (parameter is NotificationUseCaseModel useCase)
            {
                _useCase = useCase;
                // Each flag is set by its own check, and any other id leaves both flags false.
                if (_useCase.UseCaseId == "4%apystatus")
                {
                    ShowAPY = true;
                }
                if (_useCase.UseCaseId=="gybactivation")
                {
                    ShowGYB = true;
                }
            }

        }
        public string APYDetails => string.Format(GetText("APYDetailsLabel"),
                 _config.Perks.ActiveAPY.ToString("0.00"));
        public string GYBDetails => GetText("GYBDetailsLabel");
        /// <summary>
        /// Calls the function logging helper and logs the
        /// UI interaction with user responses.
        /// </summary>
        /// <param name="captureID">capture ID constant string value</param>
        /// <param name="value">The value selected in UI</param>
        private void LogSaveCommand(string captureID, string value)
        {
            // setup the dictionary.
            Dictionary<string, string> valuePairs = new Dictionary<string, string>
            {
                { "useCaseTitle", "generalNotifications" },
                { "value", value }
            };

            // This creates the JSON object that needs to be logged in value of call.
            _logService.LogCommand(this, captureID, JsonConvert.SerializeObject(valuePairs), FunctionalLoggingEventType.changed, "Completed");
        }

        private IMvxAsyncCommand _apyDetailsCommand;
        public IMvxAsyncCommand APYDetailsCommand => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<PerkAPYDisclosureViewModel>();

        }));
        private IMvxAsyncCommand _gybDetailsCommand;
        public IMvxAsyncCommand GYBDetailsCommand => _gybDetailsCommand ?? (_gybDetailsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<PerkGYBDisclosureViewModel>();
        }));
    }
}
