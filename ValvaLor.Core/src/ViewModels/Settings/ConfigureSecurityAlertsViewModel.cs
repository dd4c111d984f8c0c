/*
 * Shows six security alert toggles, loads their stored on/off values from the user service, and
 * saves back only the rows whose HasChanged is set. The constructor builds each row with localized
 * text and IsActive false. Initialize matches each returned setting to a row by enum name,
 * ignoring case, and sets IsActive and IsOriginalActive from its value. The matched setting
 * objects are kept in AlertSettings, where SaveState finds them again to change their Value and
 * send one update request per changed row. Both loading and saving share one lazily created
 * progress dialog.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class ConfigureSecurityAlertsViewModel : BaseViewModel
    {

        #region Fields
        private readonly IDialogs _userDialogs;

        private readonly IUserModel _userService;
        #endregion


        protected override string CaptureId => string.Empty;

        private IProgressDialog _processingSpinner;
        /// <summary>
        /// Created on first use and then reused, so Initialize and SaveState show and hide the same
        /// dialog instance.
        /// </summary>
        private IProgressDialog ProcessingSpinner
        {
            get
            {
                if (_processingSpinner == null)
                {
                    _processingSpinner = _userDialogs.Loading(GetText("ConfigureSecurityAlertsLoadingSpinner"));
                }
                return _processingSpinner;
            }
        }
        #region Data
        public MvxObservableCollection<SettingsAlertViewModel> Alerts { get; } = new MvxObservableCollection<SettingsAlertViewModel>();
        /// <summary>
        /// Holds only the server settings that matched a row in Initialize. On save, PersonSetting
        /// looks rows up here, so a row with no matched setting is never sent.
        /// </summary>
        List<PersonApplicationSetting> _alertSettings;

        public List<PersonApplicationSetting> AlertSettings
        {
            get
            {
                if (_alertSettings == null)
                {
                    _alertSettings = new List<PersonApplicationSetting>();
                }
                return _alertSettings;
            }
        }

        /// <summary>
        /// These are the values written on save. On load, a value counts as on only if it equals
        /// "TRUE" ignoring case; any other text counts as off.
        /// </summary>
        private readonly string FALSE_STRING = "FALSE";
        private readonly string TRUE_STRING = "TRUE";
        #endregion

        public ConfigureSecurityAlertsViewModel(IDialogs userDialogs, IUserModel userService) : base()
        {
            _userDialogs = userDialogs;
            _userService = userService;
            // Rows appear in Alerts in this order, and each type needs both resource keys that
            // CreateSettingsAlertViewModel builds from its name.
            List<SettingsAlertViewModel> settingsValues = new List<SettingsAlertViewModel>();
            settingsValues.Add(CreateSettingsAlertViewModel(SecuritySettingTypes.ALERT_PASSPHRASE_CHANGE));
            settingsValues.Add(CreateSettingsAlertViewModel(SecuritySettingTypes.THUMBPRINT_LOGIN));
            settingsValues.Add(CreateSettingsAlertViewModel(SecuritySettingTypes.PRIMARY_EMAIL_CHANGED));
            settingsValues.Add(CreateSettingsAlertViewModel(SecuritySettingTypes.PRIMARY_PHONE_CHANGED));
            settingsValues.Add(CreateSettingsAlertViewModel(SecuritySettingTypes.MAILING_ADDRESS_CHANGED));
            settingsValues.Add(CreateSettingsAlertViewModel(SecuritySettingTypes.LOGIN_ATTEMPT_FAILS));
            Alerts.AddRange(settingsValues);
        }

        /// <summary>
        /// Builds resource keys from the enum name, for example THUMBPRINT_LOGIN gives
        /// "ConfigureSecurityAlerts_THUMBPRINT_LOGIN_HeadingLabel" and "..._DescriptionLabel". A
        /// row stays inactive until Initialize loads its stored value.
        /// </summary>
        public SettingsAlertViewModel CreateSettingsAlertViewModel(SecuritySettingTypes settingType)
        {
            string name = settingType.ToString();
            string title = $"ConfigureSecurityAlerts_{name}_HeadingLabel";
            string detail = $"ConfigureSecurityAlerts_{name}_DescriptionLabel";
            return new SettingsAlertViewModel()
            {
                Title = this.GetText(title),
                Detail = this.GetText(detail),
                IsActive = false,
                SettingType = settingType,

            };
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            try
            {
                // Show sits inside the try, so the finally block hides the spinner even if the
                // service call throws.
                ProcessingSpinner.Show();
                GetPersonApplicationSettingsResponse settingValues = await this._userService.GetPersonApplicationSettings();
                // Only code 0 is used. With a null response or any other code, every row stays off
                // and AlertSettings stays empty, so a later save sends nothing.
                if (settingValues?.Code == 0 && settingValues != null)
                {
                    foreach (PersonApplicationSetting personApplicationSetting in settingValues)
                    {
                        // Names that don't parse become UNDEFINED, and they are skipped along with
                        // names that parse to UNDEFINED itself.
                        bool success = Enum.TryParse(personApplicationSetting.Name, true, out SecuritySettingTypes key);
                        if(!success)
                            key = SecuritySettingTypes.UNDEFINED;
                        if (key != SecuritySettingTypes.UNDEFINED)
                        {
                            foreach (SettingsAlertViewModel alert in this.Alerts)
                            {
                                if (alert.SettingType == key)
                                {
                                    alert.IsActive = personApplicationSetting.Value.Equals(TRUE_STRING, StringComparison.OrdinalIgnoreCase);
                                    // Setting the original to the same value makes the freshly
                                    // loaded row start out as unchanged.
                                    alert.IsOriginalActive = alert.IsActive;
                                    AlertSettings.Add(personApplicationSetting);
                                }
                            }
                        }                        
                    }
                }                
            }
            finally
            {
                ProcessingSpinner.Hide();
            }
        }

        IMvxAsyncCommand _saveAlertsCommand;
        /// <summary>
        /// Built on first access and cached in _saveAlertsCommand.
        /// </summary>
        public IMvxAsyncCommand SaveAlertsCommand => _saveAlertsCommand ?? (_saveAlertsCommand = new MvxAsyncCommand(async () =>
        {
            await SaveState();
        }));
        public async Task SaveState()
        {
            // Returns before the spinner is shown when no row has changed.
            if (!DataChanged())
                return;
            try
            {
                ProcessingSpinner.Show();
                foreach (SettingsAlertViewModel alert in Alerts)
                {
                    if (!alert.HasChanged)
                        continue;
                    PersonApplicationSetting personSetting = PersonSetting(alert.SettingType);
                    // A changed row whose setting was not loaded is skipped without an error.
                    if (personSetting == null)
                        continue;
                    // The stored setting object is changed in place before the request, so it
                    // holds the new value even if the update then fails.
                    personSetting.Value = alert.IsActive ? TRUE_STRING : FALSE_STRING;
                    UpdatePersonApplicationSettingRequest settingRequest = new UpdatePersonApplicationSettingRequest();
                    settingRequest.Setting = personSetting;
                    var updateSettingsResponse = await this._userService.UpdatePersonApplicationSetting(settingRequest);
                    // Only response code 30008 is treated as success. The row's original value is
                    // then set to match IsActive.
                    if (updateSettingsResponse?.Code == 30008)
                    {
                        alert.IsOriginalActive = alert.IsActive;
                    }
                    else
                    {
                        // On the first failure the error is shown and the loop stops. Rows already
                        // sent stay saved, and later rows are not sent.
                        ProcessingSpinner.Hide();
                        await _logService.ShowError(this, CaptureId, updateSettingsResponse, ErrorType.ConfigureSecuritytAlerts_UpdatePersonApplicationSetting);
                        return;
                    }
                }
            }
            finally
            {
                ProcessingSpinner.Hide();
            }
        }

        #region Utility
        public bool DataChanged()
        {
            // True as soon as any row reports HasChanged. With no changes, SaveState does nothing.
            return Alerts.Any(x => x.HasChanged);
        }

        public PersonApplicationSetting PersonSetting(SecuritySettingTypes settingType)
        {
            // Matches Name exactly against the enum name and returns the first match, or null if
            // there is none.
            return AlertSettings.FirstOrDefault(x => x.Name == settingType.ToString());
        }
        #endregion

    }
}
