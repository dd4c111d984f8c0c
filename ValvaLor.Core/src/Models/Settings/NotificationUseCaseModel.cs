/*
 * Backs one notification setting: a master switch with push and email sub switches, plus an
 * optional numeric value checked against bounds. Sub switch setters update their icons and derive
 * the master flag, while the master setter cascades down to the sub switches. The async toggle
 * commands and SaveOperation persist changes, each through SaveSetting, which picks one of two
 * settings calls based on CommType. Until SetReady(true) is called, the commands do nothing and
 * turning the master on leaves the sub switches alone.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using Xamarin.Forms;

namespace ValvaLor.Core.Models.Settings
{
    public class NotificationUseCaseModel : BindableModel
    {
        // UseCase IDs
        public const string LowBalanceID = "lowbalance";
        public const string MarketingID = "Marketing";
        public const string SpendingID = "spendnotification";
        public const string QualifierID = "4%apystatus";
        public const string GotYourBackID = "gybactivation";
        public const string InterestDepositID = "InterestEarned";
        public const string DirectDepositId = "directdepositalerts";
        public const string FriendRequestReceivedID = "FriendRequestCreated";
        public const string FriendRequestAcceptedID = "FriendRequestAccepted";
        public const string M2MPaymentReceivedID = "PeerToPeerMoneySent";
        public const string UpdateMailingAddressID = "UpdateMailingAddress";
        public const string ExpiredCardID = "debitcardexpiration";
        public const string ELEWeek4ID = "ELEWeek4_AddMoney";
        public const string Magenta_ELEWeek4ID = "Magenta_ELEWeek4_AddMoney";
        public const string Metro_ELEWeek4ID = "Metro_ELEWeek4_AddMoney";
        public const string EDD_DirectDepositID = "eddlifecycle";
        public const string PerksCLO = "PerksCLO";

        /// <summary>
        /// Until SetReady(true) sets this flag, every toggle command returns at once and turning
        /// EnableUseCase on does not touch the sub switches.
        /// </summary>
        private bool _isReady;

        private readonly IPermissionCheckerService _permissionCheckerService;
        private readonly IDialogs _userDialogs;
        private readonly ICCESettingsModel _ceeSettingsModel;
        private readonly IMvxTextProvider _textProvider;
        private readonly IPlatformService _platformService;
        private readonly IPushNotificationService _pushService;
        private readonly IMvxNavigationService _navigationService;
        private readonly ILogService _logService;
        private string _useCaseTitle;
        public long PersonAccountId { get; set; }
        public string UseCaseId { get; set; }
        public string UseCaseTitle
        {
            get => _useCaseTitle;
            set
            {
                _useCaseTitle = value;
                RaisePropertyChanged(nameof(UseCaseTitle));
            }
        }
        public string UseCaseDescription { get; set; }
        public string UseCaseFieldName { get; set; }
        public double? UseCaseValue { get; set; }
        /// <summary>
        /// MinValue and MaxValue are inclusive bounds for ValidateValue, and error messages show
        /// them formatted as currency.
        /// </summary>
        public long MinValue { get; set; }
        public long MaxValue { get; set; }
        public string UseCaseDetails { get; set; }
        public string UseCaseStatus { get; set; }
        /// <summary>
        /// ADVANCED routes saves through the general settings call, which carries no
        /// PersonAccountId or configurable value; any other type uses the per-account call.
        /// </summary>
        public CCECommType CommType { get; set; }
        
        /// <summary>
        /// These commands are created lazily by their properties, and each property returns the
        /// same instance after its first read.
        /// </summary>
        private MvxAsyncCommand<ToggledEventArgs> _notificationToggledCommand;
        private MvxAsyncCommand<ToggledEventArgs> _useCaseToggledCommand;
        private MvxAsyncCommand<ToggledEventArgs> _emailToggledCommand;

        /// <summary>
        /// The initial icon names match the off state of both sub switches; SetReady recomputes
        /// them from the current values.
        /// </summary>
        private string _pushIconName = "IconPushSmsNeutral";
        private string _emailIconName = "IconPushEmailNeutral";

        /// <summary>
        /// Both flags start true. A command sets its flag to false during a save and back to true
        /// after success, and UseCaseIsBusy reads both.
        /// </summary>
        private bool _pushToggleEnabled = true;
        private bool _emailToggleEnabled = true;

        private bool _enableUseCase;
        private bool _enablePushForUseCase;
        
        private bool _enableEmailForUseCase;

        private bool _useCaseNotificationTypesVisible = true;
        
        public NotificationUseCaseModel(IDialogs userDialogs,
            ICCESettingsModel ceeSettingsModel, IPermissionCheckerService permissionCheckerService,
            IPlatformService platformService, IMvxTextProvider textProvider, IMvxNavigationService navigationService,
            IPushNotificationService pushService, ILogService logger)
        {
            _userDialogs = userDialogs;
            _ceeSettingsModel = ceeSettingsModel;
            _textProvider = textProvider;
            _permissionCheckerService = permissionCheckerService;
            _platformService = platformService;
            _pushService = pushService;
            _navigationService = navigationService;
            _logService = logger;
        }

        /// <summary>
        /// Also re-derives both icons from the current sub switch values. Calling SetReady(false)
        /// refreshes the icons too, but turns every command into a no-op.
        /// </summary>
        public void SetReady(bool isReady)
        {
            _isReady = isReady;
            EnsureStatusIconSet();
        }

        private void EnsureStatusIconSet()
        {
            UpdatePushIcons();

            UpdateEmailIcons();
        }
        
        /// <summary>
        /// An async save callback that takes raw text. Invalid text returns the validation message
        /// without saving. Otherwise the parsed decimal is saved as the configurable value, and
        /// SaveSetting's result is returned, which is empty on success. Each read of the property
        /// builds a new delegate.
        /// </summary>
        public Func<string, Task<string>> SaveOperation => async value =>
        {
            var validationErrorMsg = ValidateValue(value, out decimal parsedValue);
            if (!string.IsNullOrEmpty(validationErrorMsg))
            {
                return validationErrorMsg;
            }

            LogSaveCommand("notifications.useCase.valueChanged", parsedValue.ToString());

            var message = await SaveSetting(parsedValue);
            return message;
        };

        /// <summary>
        /// Only validates. It returns an empty string, not null, when the text is acceptable.
        /// </summary>
        public Func<string, string> ValidateOperation => value => ValidateValue(value, out _);
        
        /// <summary>
        /// The bounds are inclusive. With MinValue 10 and MaxValue 500: "abc" gives InvalidValue;
        /// "5" fills InvalidMinFormat with 10 formatted as currency in the current culture; "500"
        /// passes and yields parsedValue 500. When parsing fails, parsedValue is 0.
        /// </summary>
        private string ValidateValue(string value, out decimal parsedValue)
        {
            if (!Decimal.TryParse(value, out parsedValue))
                return GetText("InvalidValue");

            if (parsedValue < MinValue)
                return string.Format(GetText("InvalidMinFormat"), MinValue.ToString("C"));

            if (parsedValue > MaxValue)
                return string.Format(GetText("InvalidMaxFormat"), MaxValue.ToString("C"));

            return string.Empty;
        }
        
        /// <summary>
        /// Handles the push switch, and CanExecute returns PushToggleEnabled. Turning push on may
        /// instead open the native prompt or a settings dialog; in both cases the switch is forced
        /// back off and nothing is saved. Turning push off, or on with permission already granted,
        /// saves pushEnabled.
        /// </summary>
        public IMvxAsyncCommand<ToggledEventArgs> NotificationToggledCommand => _notificationToggledCommand ??
            (_notificationToggledCommand = new MvxAsyncCommand<ToggledEventArgs>(async toggledEventArgs =>
        {
            if (!_isReady)
                return;

            // The flag is cleared before any await so the command reports it cannot execute while
            // the save runs. It is set back to true at the end, except after a failed save.
            PushToggleEnabled = false;

            var performSave = true;

            if (toggledEventArgs.Value)
            {
                // When the native prompt applies, push is requested through the service and the
                // switch is reset to off without saving.
                var enablePromptShown = _pushService.CheckToLaunchNativeEnablePrompt();

                if (enablePromptShown)
                {
                    await _pushService.EnablePushNotifications();
                    EnablePushForUseCase = false;
                    performSave = false;
                }
                else if (!_permissionCheckerService.ArePushNotificationsEnabled())
                {
                    // Returns true when the settings button is chosen. Either way the switch
                    // reverts to off, because the app lacks push permission.
                    var didSelectSettings = await _userDialogs.ConfirmAsync(GetText("NotificationAlertMessage"),
                        GetText("NotificationAlertTitle"), GetText("SettingsButtonText"), GetText("CancelButtonText"));
                    if (didSelectSettings)
                    {
                        _platformService.OpenSettingsApp(SystemSettingsPage.Notifications);
                    }

                    EnablePushForUseCase = false;

                    performSave = false;
                }
            }

            if (performSave)
            {
                LogSaveCommand("notifications.useCase.pushToggled", toggledEventArgs.Value.ToString());

                // Only pushEnabled is sent; the configurable value and the email flag stay null.
                var message = await SaveSetting(pushEnabled: toggledEventArgs.Value);

                // A non-empty message means failure: the user sees it, the page closes, and
                // PushToggleEnabled stays false.
                if (!string.IsNullOrEmpty(message))
                {
                    await _userDialogs.AlertAsync(message);
                    await _navigationService.Close();
                    return;
                }
            }

            PushToggleEnabled = true;

        }, parameter => PushToggleEnabled));
        
        public string PushLabelText => GetText("PushCheckboxLabel");
        public string EmailLabelText => GetText("EmailCheckboxLabel");

        /// <summary>
        /// Looks up localized text using this type's name and the given key, for example
        /// "InvalidValue".
        /// </summary>
        private string GetText(string key) => _textProvider.GetText(nameof(NotificationUseCaseModel), key);

        /// <summary>
        /// Records a changed event whose JSON looks like
        /// {"useCaseTitle":"&lt;title&gt;","value":"True"}. Callers log before saving, so the entry
        /// is written whether or not the save succeeds.
        /// </summary>
        private void LogSaveCommand(string captureID, string value)
        {
            var data = new Dictionary<string, string>
            {
                { "useCaseTitle", UseCaseTitle },
                { "value", value }
            };
            _logService.LogCommand(this,
                captureID,
                JsonConvert.SerializeObject(data),
                FunctionalLoggingEventType.changed,
                "Completed");
        }

        public IMvxAsyncCommand<ToggledEventArgs> UseCaseToggledCommand => _useCaseToggledCommand ??
            (_useCaseToggledCommand = new MvxAsyncCommand<ToggledEventArgs>(async toggledEventArgs =>
            {
                if (!_isReady)
                    return;
            }));

        
        /// <summary>
        /// Unlike the push command, it has no CanExecute predicate and no permission check. It
        /// clears EmailToggleEnabled, saves emailEnabled, and on failure alerts, closes the page
        /// and leaves the switch disabled.
        /// </summary>
        public IMvxAsyncCommand<ToggledEventArgs> EmailToggledCommand => _emailToggledCommand ??
            (_emailToggledCommand = new MvxAsyncCommand<ToggledEventArgs>(async toggledEventArgs =>
        {
            if (!_isReady)
                return;
            EmailToggleEnabled = false;

            LogSaveCommand("notifications.useCase.emailToggled", toggledEventArgs.Value.ToString());

            var message = await SaveSetting(emailEnabled: toggledEventArgs.Value);

            if (!string.IsNullOrEmpty(message))
            {
                await _userDialogs.AlertAsync(message);
                await _navigationService.Close();
                return;
            }

            EmailToggleEnabled = true;
        }));

        
        /// <summary>
        /// Each caller passes one argument, so only one of the three values is non-null per
        /// request. Returns an empty string on HTTP 200 and a localized error message otherwise. A
        /// null response also counts as failure and is logged with a null message.
        /// </summary>
        private async Task<string> SaveSetting(decimal? configurableValue = null, bool? emailEnabled = null, bool? pushEnabled = null)
        {
            ValvaLor.Api.Responses.ResponseBase response;
            // The general request has no configurable value field, so for ADVANCED use cases only
            // the email and push flags reach the request.
            if (CommType == CCECommType.ADVANCED)
                response = await _ceeSettingsModel.SetCCEGeneralSettings(new UpdateCCEGeneralSettingsRequest
                {
                    Id = UseCaseId,
                    EmailEnabled = emailEnabled,
                    PushEnabled = pushEnabled,
                });
            else
            {
                response = await _ceeSettingsModel.SetCCESettings(new UpdateCCESettingsRequest()
                {
                    PersonAccountID = PersonAccountId,
                    Settings = new ValvaLor.Api.Models.CCESetSettings
                    {
                        Id = UseCaseId,
                        ConfigurableValue = configurableValue,
                        EmailEnabled = emailEnabled,
                        PushEnabled = pushEnabled,
                    }
                });
            }

            if (response?.StatusCode == HttpStatusCode.OK)
            {
                return "";
            }
            
            _logService.LogError(this,
                "notifications.useCase.failedUseCaseSave",
                ErrorType.CommSettings_FailedUseCaseSave,
                response?.Message);
            return ErrorMessageHandler.GenerateErrorMessage(_textProvider, string.Empty, ErrorType.CommSettings_FailedUseCaseSave);
        }

        public string PushIconName
        {
            get => _pushIconName;
            set
            {
                _pushIconName = value;
                OnPropertyChanged(nameof(PushIconName));
            }
        }

        public string EmailIconName
        {
            get => _emailIconName;
            set
            {
                _emailIconName = value;
                OnPropertyChanged(nameof(EmailIconName));
            }
        }

        public bool PushToggleEnabled
        {
            get => _pushToggleEnabled;
            set
            {
                _pushToggleEnabled = value;
                OnPropertyChanged(nameof(PushToggleEnabled));
                // UseCaseIsBusy depends on both toggle flags, so each flag's setter notifies it as
                // well.
                OnPropertyChanged(nameof(UseCaseIsBusy));
            }
        }

        public bool EmailToggleEnabled
        {
            get => _emailToggleEnabled;
            set
            {
                _emailToggleEnabled = value;
                OnPropertyChanged(nameof(EmailToggleEnabled));
                OnPropertyChanged(nameof(UseCaseIsBusy));
            }
        }

        /// <summary>
        /// True only while neither switch has a save in progress, that is, when both toggle flags
        /// are true.
        /// </summary>
        public bool UseCaseIsBusy => PushToggleEnabled && EmailToggleEnabled;

        public bool UseCaseNotificationTypesVisible
        {
            get => _useCaseNotificationTypesVisible;
            set
            {
                _useCaseNotificationTypesVisible = value;
                OnPropertyChanged(nameof(UseCaseNotificationTypesVisible));
            }
        }

        public bool EnableUseCase
        {
            get => _enableUseCase;
            set
            {
                // An equal value returns early, with no notification and no change to the sub
                // switches.
                if (_enableUseCase == value)
                    return;

                _enableUseCase = value;
                OnPropertyChanged(nameof(EnableUseCase));

                if (value)
                {
                    // Before SetReady(true), only the master flag changes and the sub switches
                    // keep their values; the next sub switch assignment recomputes the master from
                    // them.
                    if (!_isReady)
                        return;
                    
                    // Email is always turned on, but push only if the app already has push
                    // permission, so turning the master on without permission yields email on and
                    // push off.
                    if (!EnableEmailForUseCase)
                        EnableEmailForUseCase = true;
    
                    var appPushEnabled = _permissionCheckerService.ArePushNotificationsEnabled();
                    if (!EnablePushForUseCase && appPushEnabled)
                        EnablePushForUseCase = true;
                    
                    UseCaseNotificationTypesVisible = true;
                }
                else
                {
                    // Each sub setter recomputes the master flag. After email goes off, the master
                    // may read true again while push is still on, and it settles to false once
                    // push is off as well.
                    if (EnableEmailForUseCase)
                        EnableEmailForUseCase = false;
                    if (EnablePushForUseCase)
                        EnablePushForUseCase = false;
                }
            }
        }

        /// <summary>
        /// Has no equality guard, so every assignment notifies, refreshes the icon and recomputes
        /// the master flag. Assigning it does not save anything; saving happens in
        /// NotificationToggledCommand.
        /// </summary>
        public bool EnablePushForUseCase
        {
            get => _enablePushForUseCase;
            set
            {
                _enablePushForUseCase = value;
                OnPropertyChanged(nameof(EnablePushForUseCase));
                UpdatePushIcons();
                CheckPrimaryUseCaseSwitch();
            }
        }

        /// <summary>
        /// Same pattern as the push flag: no guard, then notify, refresh the icon and recompute the
        /// master; saving happens in EmailToggledCommand.
        /// </summary>
        public bool EnableEmailForUseCase
        {
            get => _enableEmailForUseCase;
            set
            {
                _enableEmailForUseCase = value;
                OnPropertyChanged(nameof(EnableEmailForUseCase));
                UpdateEmailIcons();
                CheckPrimaryUseCaseSwitch();
            }
        }

        private void UpdateEmailIcons()
        {
            if (EnableEmailForUseCase)
            {
                EmailIconName = "IconPushEmailBlack";
            }
            else
            {
                EmailIconName = "IconPushEmailNeutral";
            }
        }

        private void UpdatePushIcons()
        {
            if (EnablePushForUseCase)
            {
                PushIconName = "IconPushSmsBlack";
            }
            else
            {
                PushIconName = "IconPushSmsNeutral";
            }
        }

        /// <summary>
        /// The master is on when either sub switch is on: email off and push on gives true, and
        /// both off gives false. It writes the backing field rather than the EnableUseCase setter,
        /// so that setter's cascade cannot turn the other sub switch on. It notifies whether or not
        /// the value changed.
        /// </summary>
        private void CheckPrimaryUseCaseSwitch()
        {
            if (!EnableEmailForUseCase && !EnablePushForUseCase)
            {
                _enableUseCase = false;
            }
            else
            {
                _enableUseCase = true;
            }

            RaisePropertyChanged(nameof(EnableUseCase));
        }
    }
}
