/*
 * Keeps the device's push notification state in step with the backend settings endpoint, the OS
 * permission and the push plugin. The constructor subscribes to the plugin's events: token
 * refreshes register the device only while SystemCanRegister is set, and received or tapped
 * payloads are turned into navigation data for the deep link service or for post-login navigation.
 * Every backend update goes through CallRegistrationEndpoint, which, on an OK response, replaces
 * the shared _pushFeatureStatus with the server's flag, after which the callers write the
 * registration flag and token to the device store. _pushFeatureStatus starts as NotReady, and
 * ShouldPromptForPushNotifications and SyncPushPermissionStatusWithHub act only on statuses an
 * earlier call has set, such as the Query sent by CheckNotificationsFeatureStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Xamarin.Forms;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Shared.Contracts;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.Services
{
    public class PushNotificationService : IPushNotificationService
    {
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        private readonly Config _config;
        private readonly IPushNotificationManager _pushNotifPlugin;
        private readonly IAuthenticationStateManager _authenticationStateManager;
        private readonly ICCESettingsModel _cceSettings;
        private readonly IDeviceInfo _deviceInfo;
        private readonly ILoginStateMachine _loginState;
        private readonly ILogService _logService;
        private readonly IPermissionCheckerService _permissionCheckerService;
        private readonly IDeepLinkNavigationService _deepLinkNavService;

        /// <summary>
        /// Set by EnablePushNotifications and cleared by RegisterDeviceWithHubForPush after any
        /// attempt, so a refreshed token registers with the backend once per opt-in.
        /// </summary>
        public bool SystemCanRegister { get; set; }
        /// <summary>
        /// Set by the opened handler just before HandleIncomingNotification; only while it is true
        /// does a parsed payload lead to deep link navigation.
        /// </summary>
        public bool PushNotificationTapped { get; set; }

        private IDeviceStore _deviceStore;

        public CCEPushEnabledStatus PushFeatureStatus
        {
            get
            {
                return _pushFeatureStatus;
            }
        }

        /// <summary>
        /// Besides CallRegistrationEndpoint copying the server flag on success, the
        /// permission-denied handler and SyncPushPermissionStatusWithHub overwrite this field
        /// locally.
        /// </summary>
        private CCEPushEnabledStatus _pushFeatureStatus = CCEPushEnabledStatus.NotReady;

        public PushNotificationService(
            IUserModel userModel,
            IDialogs userDialogs,
            Config config,
            IAuthenticationStateManager authenticationStateManager,
            IPushNotificationManager pushNotifPlugin,
            ICCESettingsModel cceSettings,
            IDeviceInfo deviceInfo,
            IDeviceStore deviceStore,
            ILoginStateMachine loginState,
            ILogService logService,
            IPermissionCheckerService permissionChecker,
            IDeepLinkNavigationService deepLinkNavService)
        {
            _userService = userModel;
            _userDialogs = userDialogs;
            _config = config;
            _authenticationStateManager = authenticationStateManager;
            _pushNotifPlugin = pushNotifPlugin;
            _cceSettings = cceSettings;
            _deviceInfo = deviceInfo;
            _loginState = loginState;
            _deviceStore = deviceStore;
            _logService = logService;
            _permissionCheckerService = permissionChecker;
            _deepLinkNavService = deepLinkNavService;


            // Starting false means token refreshes that arrive before the user enables push are
            // ignored.
            SystemCanRegister = false;

            _pushNotifPlugin.OnTokenRefresh += CrossPushNotification_OnTokenRefresh;
            _pushNotifPlugin.OnNotificationReceived += CrossPushNotification_OnNotificationReceived;
            _pushNotifPlugin.OnNotificationOpened += CrossPushNotification_OnNotificationOpened;
            _pushNotifPlugin.OnNotificationDeleted += CrossPushNotification_OnNotificationDeleted;
            _pushNotifPlugin.OnNotificationError += CrossPushNotification_OnNotificationError;
        }


        /// <summary>
        /// Permission-denied errors report NotificationsDisabled to the backend and record it in
        /// the device store; every other error type is only logged.
        /// </summary>
        private async void CrossPushNotification_OnNotificationError(object source, PushNotificationErrorEventArgs e)
        {
            if (e.Type == PushNotificationErrorType.PermissionDenied)
            {
                await SetPushStatus(CCERegistrationRequestType.NotificationsDisabled, true, $"Permission Denied: {e.Message}");

                // Assigned after the await, so this local value replaces whatever flag the backend
                // returned, and it is set even when the backend call failed.
                _pushFeatureStatus = CCEPushEnabledStatus.NotificationsDisabled;
            }
            else
            {
                CallLoggingService("notifications.error", e.Message);
            }
        }

        /// <summary>
        /// Unlike the public methods, this sends the request even when no person is found, using id
        /// 0. The log entry and the device store write happen only after an OK response; on failure
        /// CallRegistrationEndpoint has already logged the error.
        /// </summary>
        private async Task SetPushStatus(CCERegistrationRequestType statusType, bool hasRegisteredWithHub, string logMsg)
        {
            var person = await _userService.GetPerson();
            var personID = person?.PersonId ?? 0;

            var callSuccess = await CallRegistrationEndpoint(statusType, personID);
            if (callSuccess)
            {
                CallLoggingService("notifications.SetPushStatus", logMsg);

                ResetPushNotificationDeviceStoreKeys(hasRegisteredWithHub, personID, _pushNotifPlugin.Token ?? string.Empty);
            }

        }

        /// <summary>
        /// Wraps the message as a one-entry JSON object; for example, "x" becomes {"msg":"x"}, and
        /// a null message becomes {"msg":""}.
        /// </summary>
        private void CallLoggingService(string captureID, string logMsg)
        {
            var data = new Dictionary<string, string>
                {
                    { "msg", logMsg ?? string.Empty }
                };
            _logService.LogCommand(this, captureID, JsonConvert.SerializeObject(data), FunctionalLoggingEventType.clicked, "Completed");
        }

        /// <summary>
        /// Deleted notifications are ignored.
        /// </summary>
        private void CrossPushNotification_OnNotificationDeleted(object source, PushNotificationDataEventArgs e)
        {
        }

        /// <summary>
        /// Builds a NavigationDataHelper from the payload's use case and custom data, then either
        /// navigates through the deep link service or, with no session, stores the route on the
        /// login state machine for after login.
        /// </summary>
        private void HandleIncomingNotification(IDictionary<string, object> data)
        {
            var usecase = "usecase";
            var customData = "customdata";

            // On iOS the keys are looked up as the flat strings "aps.usecase" and "aps.customdata"
            // in the same dictionary, not as nested objects.
            if (Device.RuntimePlatform == Device.iOS)
            {
                usecase = $"aps.{usecase}";
                customData = $"aps.{customData}";
            }

            NavigationDataHelper routeData = new NavigationDataHelper();
            routeData.LoggingSource = "pushNotification";

            if (data != null && data.Count > 0)
            {
                var dataCopy = new Dictionary<string, object>(data);
                // Custom data is read only when a use case key is present, and values that are not
                // strings are skipped.
                if (dataCopy.ContainsKey(usecase))
                {
                    var useCaseData = dataCopy[usecase] as string;
                    if (useCaseData != null)
                    {
                        routeData.SetNavigationTypeFromPushUseCaseId(useCaseData);
                    }

                    if (dataCopy.ContainsKey(customData))
                    {
                        var customDataValue = dataCopy[customData] as string;
                        if (customDataValue != null)
                        {
                            try
                            {
                                // Custom data must be a JSON array of Key/Value objects; for
                                // example, [{"Key":"id","Value":"7"}] becomes a dictionary with id
                                // mapped to "7".
                                routeData.CustomData = JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(customDataValue)
                                    .ToDictionary(pair => pair.Key, pair => pair.Value);
                            }
                            catch (Exception ex)
                            when (ex is JsonReaderException || ex is JsonSerializationException)
                            {
                                // A malformed custom data string is logged and the whole
                                // notification is dropped, with no navigation.
                                _logService.LogError(this, "notifications.error", ErrorType.PushNotificationParseDataFailure, ex.Message);
                                return;
                            }
                        }
                    }
                }
            }

            // Payloads that leave LoggingType empty stop here, so no navigation is logged or
            // stored.
            if (string.IsNullOrEmpty(routeData.LoggingType)) return;
            // Notifications that are only received, not tapped, are parsed but not navigated.
            if (PushNotificationTapped)
            {
                // If not signed in, we need to log in the logging service with the local session guid and save off the nav data
                bool sessionExists = _authenticationStateManager.HasCurrentSession;
                // When there is no session and the use case is known, the route is saved for after
                // login; otherwise it is logged with false.
                if (!sessionExists && routeData.UseCaseType != ExternalNavigationLinkTypes.Unknown)
                {
                    _loginState.HandlePostLoginNavigation = true;
                    _loginState.PostLoginNavigation = routeData;
                    _deepLinkNavService.LogDeepLinkNavigation(routeData, true);
                }
                else
                {
                    _deepLinkNavService.LogDeepLinkNavigation(routeData, false);
                }
            }

            // Reset so that a later received notification is not treated as a tap.
            PushNotificationTapped = false;
        }

        private void CrossPushNotification_OnNotificationOpened(object source, PushNotificationResponseEventArgs e)
        {
            PushNotificationTapped = true;
            HandleIncomingNotification(e.Data);
        }

        private void CrossPushNotification_OnNotificationReceived(object source, PushNotificationDataEventArgs e)
        {
            HandleIncomingNotification(e.Data);
        }

        /// <summary>
        /// Registers only after EnablePushNotifications has set SystemCanRegister;
        /// RegisterDeviceWithHubForPush then clears it, so later refreshes are ignored.
        /// </summary>
        private async void CrossPushNotification_OnTokenRefresh(object source, PushNotificationTokenEventArgs e)
        {
            if (SystemCanRegister)
            {
                await RegisterDeviceWithHubForPush(e.Token);
            }
        }

        /// <summary>
        /// Picks AllowNotifications unless the OS permission is off or the token is empty, either
        /// of which gives NotificationsDisabled with an inactive store flag. For example, with
        /// permission granted and token "", an error is logged, NotificationsDisabled is sent and
        /// "False" is stored. No call is made for person id 0. True is returned only for an OK
        /// response.
        /// </summary>
        public async Task<bool> RegisterDeviceWithHubForPush(string token)
        {
            bool registerSuccess = false;

            var person = await _userService.GetPerson();
            var personID = person?.PersonId ?? 0;

            CCERegistrationRequestType registrationFlag = CCERegistrationRequestType.AllowNotifications;
            bool registrationActive = true;

            ThreadHelper.RunOnUIThread(() =>
            {
                if (!_permissionCheckerService.ArePushNotificationsEnabled())
                {
                    registrationFlag = CCERegistrationRequestType.NotificationsDisabled;
                    registrationActive = false;
                }
            });

            // The empty-token check runs only when the permission check left the flag at
            // AllowNotifications, so the token error is logged only when permission is granted.
            if (registrationFlag == CCERegistrationRequestType.AllowNotifications && string.IsNullOrEmpty(token))
            {
                registrationFlag = CCERegistrationRequestType.NotificationsDisabled;
                registrationActive = false;
                var msg = "Token is invalid for push registration";
                _logService.LogError(this, "notifications.RegisterTokenError", ErrorType.PushNotificationInvalidToken, msg);
            }

            if (personID != 0)
            {
                registerSuccess = await CallRegistrationEndpoint(registrationFlag, personID);
                if (registerSuccess)
                {
                    // The request carries the plugin's current token, while the store receives the
                    // token argument.
                    ResetPushNotificationDeviceStoreKeys(registrationActive, personID, token);
                }
            }

            // Do not register again. next update needs to occur on a token change
            SystemCanRegister = false;
            return registerSuccess;
        }

        /// <summary>
        /// The boolean is stored as its ToString text, "True" or "False"; the personID argument is
        /// not written.
        /// </summary>
        private void ResetPushNotificationDeviceStoreKeys(bool registrationActive, int personID, string pushNotificationToken)
        {
            _deviceStore.SaveValue(_deviceStore.Keys.HasRegisteredForPushNotifications, registrationActive.ToString());
            // A null token is stored as an empty string.
            _deviceStore.SaveValue(_deviceStore.Keys.PushNotificaitonToken, pushNotificationToken ?? string.Empty);
        }

        /// <summary>
        /// With OS permission on, this sends Declined, keeps the store flag active and saves the
        /// plugin's token; with permission off, it sends NotificationsDisabled with an inactive
        /// flag and an empty token. No call or store write happens for person id 0, and the result
        /// is true only for an OK response.
        /// </summary>
        public async Task<bool> UserDeclinedPushNotifications()
        {
            var callSuccess = false;

            var person = await _userService.GetPerson();
            var personID = person?.PersonId ?? 0;

            CCERegistrationRequestType registrationFlag = CCERegistrationRequestType.Declined;
            bool registrationActive = true;
            string token = string.Empty;

            ThreadHelper.RunOnUIThread(() =>
            {
                if (!_permissionCheckerService.ArePushNotificationsEnabled())
                {
                    registrationFlag = CCERegistrationRequestType.NotificationsDisabled;
                    registrationActive = false;
                }
                else
                {
                    token = _pushNotifPlugin.Token;
                }
            });

            if (personID != 0)
            {
                callSuccess = await CallRegistrationEndpoint(registrationFlag, personID);
                if (callSuccess)
                {
                    ResetPushNotificationDeviceStoreKeys(registrationActive, personID, token);
                }
            }

            return callSuccess;
        }

        /// <summary>
        /// Returns false and does nothing when there is no person. Declined or Unknown clears the
        /// store keys and prompts. Ready prompts when the device never registered, or, on iOS, when
        /// the native prompt has not been shown, and then re-registers if the stored token changed.
        /// Every status ends with the permission sync.
        /// </summary>
        public async Task<bool> ShouldPromptForPushNotifications()
        {
            bool shouldUserBePrompted = false;

            var person = await _userService.GetPerson();
            var personID = person?.PersonId ?? 0;

            if (personID != 0)
            {
                if (PushFeatureStatus == CCEPushEnabledStatus.Declined || PushFeatureStatus == CCEPushEnabledStatus.Unknown)
                {
                    // Written locally without a backend call, so the store shows the device as
                    // unregistered with no token.
                    ResetPushNotificationDeviceStoreKeys(false, personID, string.Empty);
                    shouldUserBePrompted = true;
                }
                else if (PushFeatureStatus == CCEPushEnabledStatus.Ready)
                {
                    // if we haven't regsitered for push notifications yet, then we should prompt
                    if (_deviceStore.HasRegisteredForPushNotifications != true)
                    {
                        // Any stored value other than true counts as not registered.
                        shouldUserBePrompted = true;
                    }
                    else if (_deviceStore.PushNotificationsPromptShown != true)
                    {
                        // On iOS when reading push notifications we have to invoke iOS system settings
                        // this is not ideal as it involves leaving the app -- so we show an system alert
                        // first explaining why we need to use the feature first.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            shouldUserBePrompted = true;
                        }
                    }

                    // Token-change detection runs only in the Ready state.
                    await CheckPushNotificationTokenChanged(personID);
                }

                // this call will determine if we need to register back for push notification token if device 
                // permissions have changed.
                await SyncPushPermissionStatusWithHub();
            }

            return shouldUserBePrompted;
        }

        /// <summary>
        /// Three cases change state. With OS permission on, no token, and status Ready or
        /// NotificationsDisabled, it asks the plugin to register and sets Ready locally without
        /// contacting the backend. With Ready and permission off, it reports NotificationsDisabled.
        /// With NotificationsDisabled and permission on, it reports AllowNotifications. Any other
        /// status, such as NotReady, is left alone.
        /// </summary>
        public async Task SyncPushPermissionStatusWithHub()
        {
            bool pushNotificationsEnabledOnOS = false;
            ThreadHelper.RunOnUIThread(() =>
            {
                pushNotificationsEnabledOnOS = _permissionCheckerService.ArePushNotificationsEnabled();
            });

            if (pushNotificationsEnabledOnOS &&
                string.IsNullOrEmpty(_pushNotifPlugin.Token) && 
                (_pushFeatureStatus == CCEPushEnabledStatus.Ready || _pushFeatureStatus == CCEPushEnabledStatus.NotificationsDisabled))
            {
                _pushNotifPlugin.RegisterForPushNotifications();
                // Only the plugin is asked to register here; the new token reaches the backend
                // through the refresh handler only if SystemCanRegister is set.
                _pushFeatureStatus = CCEPushEnabledStatus.Ready;
            }
            else if (_pushFeatureStatus == CCEPushEnabledStatus.Ready && !pushNotificationsEnabledOnOS)
            {
                // You have to have a valid session to hit this endpoint
                // when opening from outside the app and the OS permissions haven't changed this endpoint won't be hit
                await SetPushStatus(CCERegistrationRequestType.NotificationsDisabled, true, "Push notification OS permissions disabled by user");
                _pushFeatureStatus = CCEPushEnabledStatus.NotificationsDisabled;
            }
            else if ((_pushFeatureStatus == CCEPushEnabledStatus.NotificationsDisabled) && pushNotificationsEnabledOnOS)
            {
                // You have to have a valid session to hit this endpoint
                // when opening from outside the app and the OS permissions haven't changed this endpoint won't be hit
                await SetPushStatus(CCERegistrationRequestType.AllowNotifications, true, "Push notification OS permissions enabled by user");
                // For example, with status NotificationsDisabled, permission on and token "abc",
                // AllowNotifications is sent and the status becomes Ready, even if the call
                // failed.
                _pushFeatureStatus = CCEPushEnabledStatus.Ready;
            }
        }

        /// <summary>
        /// Acts only when a token was stored before; if the plugin's token differs, including when
        /// it is now empty, the device is registered again. The personID argument is not used.
        /// </summary>
        private async Task CheckPushNotificationTokenChanged(int personID)
        {
            if (!string.IsNullOrEmpty(_deviceStore.PushNotificaitonToken))
            {
                //Don't need to call any RegisterDevice if token hasn't changed
                if(_deviceStore.PushNotificaitonToken != _pushNotifPlugin.Token)
                {
                    await RegisterDeviceWithHubForPush(_pushNotifPlugin.Token);
                }                
            }
        }

        /// <summary>
        /// A Query request is what first moves the status away from NotReady, because an OK
        /// response copies the server's flag into _pushFeatureStatus. Returns false without a call
        /// for person id 0.
        /// </summary>
        public async Task<bool> CheckNotificationsFeatureStatus()
        {
            bool callSuccess = false;
            var person = await _userService.GetPerson();
            var personID = person?.PersonId ?? 0;

            if (personID != 0)
            {
                callSuccess = await CallRegistrationEndpoint(CCERegistrationRequestType.Query, personID);
            }

            return callSuccess;
        }

        /// <summary>
        /// Sends the flag, the person id and the device description, with the plugin's current
        /// token. Only HttpStatusCode.OK counts as success and updates the status. For example, a
        /// null response logs "RegisterForPushNotifications failure: Type: Query, Code: Unknown"
        /// and returns false.
        /// </summary>
        private async Task<bool> CallRegistrationEndpoint(CCERegistrationRequestType registrationType, int personId)
        {
            bool returnValue = false;

            var request = new CCERegisterForPushNotificationsRequest
            {
                PushRegistrationFlag = registrationType,
                PersonId = personId,
                Device = new CCEDeviceToRegister()
                {
                    IsAndroid = _deviceInfo.Platform == Platform.Android,
                    Token = _pushNotifPlugin.Token,
                    DeviceID = _deviceInfo.Id
                }
            };

            var requestResponse = await _cceSettings.RegisterForPushNotifications(request);
            if (requestResponse?.StatusCode == HttpStatusCode.OK)
            {
                _pushFeatureStatus = requestResponse.PushRegistrationFlag;
                returnValue = true;
            }
            else
            {
                var code = (requestResponse?.StatusCode.ToString()) ?? "Unknown";
                var msg = $"RegisterForPushNotifications failure: Type: {registrationType}, Code: {code}";
                _logService.LogError(this, "notifications.RegisterForPushNotifications", ErrorType.PushNotificationRegistrationFailure, msg);
            }

            return returnValue;
        }

        /// <summary>
        /// True only on iOS, when the status is NotificationsDisabled or Disabled and the stored
        /// prompt-shown flag is not true.
        /// </summary>
        public bool CheckToLaunchNativeEnablePrompt()
        {
            var checkNativePrompt = false;

            if (PushFeatureStatus == CCEPushEnabledStatus.NotificationsDisabled ||
                PushFeatureStatus == CCEPushEnabledStatus.Disabled)
            {
                // The native OS push notifications prompt is only show at the very beginning when the app is installer or an app rest is done
                // Registering or unregistering the OS permission later has no effect on if the prompt is shown or not, so we store it if its ever been
                // triggered, and if not, we can trigger it from the settings switch onPropertyChanged event since the switch was toggled anyway
                // So, this logic checks if the prompt hasn't been shown, and determines if the permission prompt should opt to launch during the settings switch onPropertyChanged event
                if (Device.RuntimePlatform == Device.iOS && _deviceStore.PushNotificationsPromptShown != true)
                {
                    checkNativePrompt = true;
                }
            }
            return checkNativePrompt;
        }

        /// <summary>
        /// Proceeds only when GetPerson returns a person with a PersonId. A true result means
        /// registration was requested from the plugin, not that the backend accepted it; the
        /// backend call normally follows from the token refresh handler.
        /// </summary>
        public async Task<bool> EnablePushNotifications()
        {
            var callSuccess = false;
            var person = await _userService.GetPerson();

            if (person?.PersonId != null)
            {
                // By setting this flag the service will make sure to attempt registration once a we receive a valid token to use
                // This is the easiest way to guarantee a valid registration
                SystemCanRegister = true;

                _userDialogs.ShowLoading();
                _pushNotifPlugin.RegisterForPushNotifications();

                // However, if we receive a valid token right away, we will try to propagate it to the hub
                if (_deviceInfo.Platform == Platform.Android && !string.IsNullOrEmpty(_pushNotifPlugin.Token))
                {
                    // This call clears SystemCanRegister, so a refresh that arrives later does not
                    // register a second time.
                    await RegisterDeviceWithHubForPush(_pushNotifPlugin.Token);
                }

                // Set flag in device store so users are only ever prompted once on the iOS native enable prompt
                 _deviceStore.SaveValue(_deviceStore.Keys.PushNotificationsPromptShown, true.ToString());
                _userDialogs.HideLoading();

                callSuccess = true;
            }

            return callSuccess;
        }

        /// <summary>
        /// True for every status except FeatureDisabled, including NotReady before any backend
        /// answer.
        /// </summary>
        public bool IsPushNotificationFeatureEnabled()
        {
            return (_pushFeatureStatus != CCEPushEnabledStatus.FeatureDisabled);
        }
    }
}
