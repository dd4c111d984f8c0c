/*
 * Drives a settings screen with a single biometric (thumbprint) login toggle. Initialize reads the
 * bio state machine to decide whether the toggle starts on and whether it can be used. When the
 * user flips it, AlertToggled runs EnableBio or DisableBio on a background task. Each of these
 * moves the bio state machine first, then asks the login service to switch tokens. On success it
 * stores the returned session through the login state machine; on failure it reverts the toggle
 * and state and shows an error. A shared in-progress flag makes a second transition return at once
 * while one is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Shared.Contracts.Storage;
using Microsoft.AppCenter.Crashes;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class AppAccessSecurityViewModel : BaseViewModel
    {

        private readonly IDialogs _userDialogs;
        private readonly IUserModel _userService;
        private readonly IBiometricService _fingerprint;
        private readonly IDeviceStore _deviceStore;
        private readonly IApiConfig _apiConfig;
        private readonly ILoginModel _loginService;
        private readonly ILoginStateMachine _loginStateMachine;
        private readonly IBioStateMachine _bioStateMachine;

        private Card card;
        private Card virtualCard;
        private List<Card> cards;

        bool _accessSettingsTitle;
        private IProgressDialog _processingSpinner;
        public PersonApplicationSetting OriginalAlertMethod;
        private List<PersonApplicationSetting> _accessSettings;
        protected override string CaptureId => "settings.securitySettings.viewAll";

        private List<SettingsAlertViewModel> _alerts = new List<SettingsAlertViewModel>();
        public List<SettingsAlertViewModel> Alerts { get => _alerts; set => SetProperty(ref _alerts, value); }

        /// <summary>
        /// Created on first read and then reused, so every access returns the same dialog instance.
        /// </summary>
        private IProgressDialog ProcessingSpinner
        {
            get
            {
                if (_processingSpinner == null)
                {
                    _processingSpinner = _userDialogs.Loading(GetText("AppAccessSecurityAccessLoadingSpinner"));
                }
                return _processingSpinner;
            }
        }

        /// <summary>
        /// Never returns null: an empty list is created the first time it is read.
        /// </summary>
        public List<PersonApplicationSetting> AccessSettings
        {
            get
            {
                if (_accessSettings == null)
                {
                    _accessSettings = new List<PersonApplicationSetting>();
                }
                return _accessSettings;
            }
        }

        private SettingsAlertMethodViewModel _selectedAlertMethod;
        public SettingsAlertMethodViewModel SelectedAlertMethod { get => _selectedAlertMethod; set => SetProperty(ref _selectedAlertMethod, value); }

        /// <summary>
        /// Completed with true once a background EnableBio or DisableBio started by AlertToggled
        /// finishes, so callers can await the toggle's work. TrySetResult is used so a later
        /// completion on the same source does not throw.
        /// </summary>
        public TaskCompletionSource<bool> ToggleCompleted = new TaskCompletionSource<bool>();

        private List<SettingsAlertMethodViewModel> _deliveryList;
        public List<SettingsAlertMethodViewModel> DeliveryList { get => _deliveryList; set => SetProperty(ref _deliveryList, value); }

        public AppAccessSecurityViewModel(IDialogs userDialogs, IUserModel userService, ICardModel cardService, IBiometricService fingerprint,IDeviceStore deviceStore, IApiConfig apiConfig, 
            ILoginModel loginService, ILoginStateMachine loginStateMachine, IBioStateMachine bioStateMachine)
                : base()
        {
            _userDialogs = userDialogs;
            _userService = userService;
            _fingerprint = fingerprint;
            _deviceStore = deviceStore;
            _apiConfig = apiConfig;
            _loginService = loginService;
            _loginStateMachine = loginStateMachine;
            _bioStateMachine = bioStateMachine;
        }

        /// <summary>
        /// Shared by EnableBio and DisableBio. While either one runs, both return at once without
        /// doing anything, so on and off switches cannot overlap.
        /// </summary>
        private bool _AuthenticationTransitionInProgress = false;

        public override async Task Initialize()
        {
            await base.Initialize();

            #region BIO
            // The toggle starts on only in Authenticated. It is usable in Available, Authorized or
            // Authenticated; for example, Authorized gives a toggle that is enabled but off.
            var biometricsOn = _bioStateMachine.Current == BioState.Authenticated;

            var isBiometricsAvailable = _bioStateMachine.Current == BioState.Available || _bioStateMachine.Current == BioState.Authorized || _bioStateMachine.Current == BioState.Authenticated;

            var alerts =
                new List<SettingsAlertViewModel>
                {
                    CreateSettingsAlertViewModel(AppSecuritySettingTypes.THUMBPRINT_LOGIN, biometricsOn, isBiometricsAvailable)
                };


            // Assigned through the property setter so SetProperty raises change notification for
            // the bound list.
            Alerts = alerts;
            AccessSettingsTitle = true;

            // When the state machine does not count biometrics as usable, the device's own
            // availability is queried only so both values can be logged. The toggle stays disabled
            // either way.
            if (!isBiometricsAvailable)
            {
                var bioAvailable = await _fingerprint.IsAvailableAsync();

                LogCommand("settings.security", $"bioStateMachine.Current:{_bioStateMachine.Current},bioAvailable:{bioAvailable}", FunctionalLoggingEventType.genericEvent);
            }

            #endregion
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {

            // Clears each alert's back-reference to this view model before teardown. ToList
            // iterates over a copy of the list.
            if (Alerts != null) Alerts.ToList().ForEach(x => x.ParentViewModel = null);
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// Resource keys are built from the type's description. A description "D" gives
        /// "AppAccessSecurityAccess_D_HeadingLabel" and
        /// "AppAccessSecurityAccess_D_DescriptionLabel". IsOriginalActive starts equal to IsActive;
        /// EnableBio and DisableBio change it only after the server accepts the switch.
        /// </summary>
        public SettingsAlertViewModel CreateSettingsAlertViewModel(AppSecuritySettingTypes type, bool isActive, bool enabled)
        {
            var typeString = type.GetDescription();
            var titleKey = $"AppAccessSecurityAccess_{typeString}_HeadingLabel";
            var subTitleKey = $"AppAccessSecurityAccess_{typeString}_DescriptionLabel";

            return new SettingsAlertViewModel
            {

                ParentViewModel = this,
                Title = GetText(titleKey),
                Detail = GetText(subTitleKey),
                IsActive = isActive,
                IsOriginalActive = isActive,
                IsEnabled = enabled,
                ShowAmount = false,
                AppSecuritySettingType = type
            };
        }

        /// <summary>
        /// Only the thumbprint setting is handled, and only when the alert reports a change.
        /// IsActive already holds the value the user chose. The work runs on Task.Run and is not
        /// awaited, so this method returns at once; ToggleCompleted signals when the work ends.
        /// </summary>
        public void AlertToggled(SettingsAlertViewModel viewModel)
        {
            if (viewModel == default)
                return;

            if (viewModel.AppSecuritySettingType.Equals(AppSecuritySettingTypes.THUMBPRINT_LOGIN))
            {
                if (viewModel.HasChanged)
                {
                    if (viewModel.IsActive)
                    {
                        Task.Run(async () =>
                        {
                            await EnableBio(viewModel);
                            ToggleCompleted?.TrySetResult(true);
                        });
                    }
                    else
                    {
                        Task.Run(async () =>
                        {
                            await DisableBio(viewModel);
                            ToggleCompleted?.TrySetResult(true);
                        });
                    }
                }
            }
        }

        public async Task DisableBio(SettingsAlertViewModel viewModel)
        {
            // Returning here skips the try block, so the flag set by the running transition is
            // left untouched.
            if (_AuthenticationTransitionInProgress == true)
            {
                return;
            }

            _AuthenticationTransitionInProgress = true;

            try
            {
                // Available means biometrics are already off. Returning inside try still runs the
                // finally, which clears the flag and hides loading.
                if (_bioStateMachine.Current == BioState.Available)
                {
                    return;
                }

                var request = new AuthenticateRequest
                {
                    GrantType = "mobileBioSwitch",
                    Scope = "customer offline_access",
                    AccessToken = _deviceStore.AccessToken
                };

                // The bio state is turned off before the server call. The failure branch below
                // restores it if the switch is rejected.
                if (_bioStateMachine.Current == BioState.Authenticated)
                    _bioStateMachine.Trigger(BioTrigger.AuthenticationTurnedOff);

                _userDialogs.ShowLoading(GetText("AppAccessSecurityAccess_Processing"));
                var response = await _loginService.SwitchToNonBio(request);

                // Success needs both HTTP 200 and a non-empty access token. A null response fails
                // the test through the null-conditional checks.
                if ((response?.StatusCode == HttpStatusCode.OK) && !String.IsNullOrEmpty(response?.AccessToken))
                {
                    // The new tokens replace the current session through the login state machine's
                    // TurnBioOff transition, rather than being written to the device store here.
                    _loginStateMachine.Trigger(LoginTrigger.TurnBioOff, data => 
                                                Task.FromResult(data.SetSession(new SessionModel
                                                                                {
                                                                                    AccessToken = response.AccessToken,
                                                                                    RefreshToken = response.RefreshToken
                                                                                })));

                    // Moves the toggle's baseline to off, so it now counts as its new original
                    // state.
                    viewModel.IsOriginalActive = false;

                }
                else
                {
                    _userDialogs.HideLoading();

                    // Puts the toggle back on to match the restored state.
                    viewModel.IsActive = true;

                    // If turning authentication off left the machine in Available, it is stepped
                    // through Authorized so the following Authenticated trigger starts from the
                    // state it expects.
                    if (_bioStateMachine.Current == BioState.Available)
                    {
                        _bioStateMachine.Trigger(BioTrigger.Authorized);
                    }

                    _bioStateMachine.Trigger(BioTrigger.Authenticated);

                    // to display an error on the UI, pass in any error parameter to show a generic error
                    await _logService.ShowError(this, CaptureId, response, ErrorType.AppAccessSecurityAccess_SwitchToNonBio, nameof(AppAccessSecurityViewModel), "AppAccessSecurityAccess_GeneralOffError");
                }

            }
            finally
            {
                _AuthenticationTransitionInProgress = false;
                // Covers the success path and any exception. On failure, loading is already
                // hidden, so this call repeats that.
                _userDialogs.HideLoading();
            }
        }

        public async Task EnableBio(SettingsAlertViewModel viewModel)
        {
            if (_AuthenticationTransitionInProgress == true)
            {
                return;
            }

            _AuthenticationTransitionInProgress = true;

            try
            {
                // Already Authenticated means biometrics are already on, so nothing is sent. The
                // finally block still resets the flag.
                if (_bioStateMachine.Current == BioState.Authenticated)
                {
                    return;
                }

                _userDialogs.ShowLoading(GetText("AppAccessSecurityAccess_Processing"));

                // Walks the state machine Available → Authorized → Authenticated before any
                // network call. From Authorized, only the second trigger fires.
                if (_bioStateMachine.Current == BioState.Available)
                {
                    _bioStateMachine.Trigger(BioTrigger.Authorized);
                }

                _bioStateMachine.Trigger(BioTrigger.Authenticated);

                // The current refresh token is logged out first. The bio switch is requested only
                // if this logout returns HTTP 200.
                var logoutResponse = await _loginService.Logout(false, _deviceStore.RefreshToken);

                if (logoutResponse?.StatusCode == HttpStatusCode.OK)
                {
                    // Carries the access token currently held in the device store. The server is
                    // expected to return a replacement token pair.
                    var request = new AuthenticateRequest
                    {
                        GrantType = "mobileBioSwitch",
                        Scope = "customer offline_access",
                        AccessToken = _deviceStore.AccessToken
                    };

                    var response = await _loginService.SwitchToBio(request);

                    if ((response?.StatusCode == HttpStatusCode.OK) && !String.IsNullOrEmpty(response?.AccessToken))
                    {

                        // Same session handoff as in DisableBio, but through the TurnBioOn
                        // transition.
                        _loginStateMachine.Trigger(LoginTrigger.TurnBioOn, data =>
                                                   Task.FromResult(data.SetSession(new SessionModel
                                                                                   {
                                                                                       AccessToken = response.AccessToken,
                                                                                       RefreshToken = response.RefreshToken
                                                                                   })));

                        viewModel.IsOriginalActive = true;


                    }
                    else
                    {
                        _userDialogs.HideLoading();

                        // The switch was rejected, so the toggle goes back to off and the state
                        // machine leaves Authenticated.
                        viewModel.IsActive = false;

                        _bioStateMachine.Trigger(BioTrigger.AuthenticationTurnedOff);

                        // to display an error on the UI, pass in any error parameter to show a generic error
                        await _logService.ShowError(this, CaptureId, response, ErrorType.AppAccessSecurityAccess_SwitchToBio, nameof(AppAccessSecurityViewModel), "AppAccessSecurityAccess_GeneralOnError");

                    }
                }
                else
                {
                    // The logout failed, so no switch was attempted. The toggle and state are
                    // rolled back the same way as for a rejected switch, but the logout response
                    // is reported.
                    _userDialogs.HideLoading();

                    viewModel.IsActive = false;

                    _bioStateMachine.Trigger(BioTrigger.AuthenticationTurnedOff);

                    // to display an error on the UI, pass in any error parameter to show a generic error
                    await _logService.ShowError(this, CaptureId, logoutResponse, ErrorType.AppAccessSecurityAccess_LogoutFailed, nameof(AppAccessSecurityViewModel), "AppAccessSecurityAccess_GeneralOnError");
                }
            }
            finally
            {
                _AuthenticationTransitionInProgress = false;
                _userDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Set to true by Initialize once the alert list is built.
        /// </summary>
        public bool AccessSettingsTitle
        {
            get => _accessSettingsTitle;
            set => SetProperty(ref _accessSettingsTitle, value);
        }
    }
}
