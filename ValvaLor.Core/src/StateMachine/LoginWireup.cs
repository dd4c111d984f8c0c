/*
 * Drives the app's login flow by attaching handlers to a login state machine for transitions,
 * timers, data updates and triggers, and by moving a separate biometric state machine. Handlers
 * open screens, call the login model to authenticate, write tokens to the device store and start
 * or end sessions in the authentication state manager. Initialize has to run once before any
 * handler is attached. The Login trigger picks one of three paths from LoginData: API opens the
 * login screen, SDK runs partner SSO, and Bio uses the stored refresh token. NonSsoLoginStart and
 * SsoLoginStart first register or validate the device, then authenticate, and ValvaLorLoginProcess
 * turns the response into further triggers or into an error message.
 */
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using System.Threading.Tasks;
using ValvaLor.Core.ViewModels.Signup;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Models;
using System.Diagnostics.CodeAnalysis;
using ValvaLor.Core.Interfaces.StateMachines;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using Xamarin.Essentials;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using MvvmCross.Logging;
using ValvaLor.Core.Interfaces.Models;
using Newtonsoft.Json;
using ValvaLor.Core.Models.Auth;
using System;
using System.Net;
using System.Collections.Generic;
using Acr.UserDialogs;
using ValvaLor.Api.Interfaces.Configuration;
using Plugin.Fingerprint.Abstractions;
using ValvaLor.Shared.Contracts.Storage;
using ValvaLor.Shared.Contracts.Services;
using Config = ValvaLor.Config;

namespace ValvaLor.Core.StateMachine
{
    /// <summary>
    /// Keeps almost no state of its own apart from _isInitialized. Shared state lives in the device
    /// store (tokens and ids), in Settings (the user's biometrics choice), in _apiConfig and in the
    /// two state machines. Handlers receive a LoginData and return a copy changed through its
    /// Set/Change methods.
    /// </summary>
    public class LoginWireup : ILoginWireup
    {
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;
        private readonly IMvxNavigationService _navigationService;
        private readonly IPermissions _permissions;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IDeviceStore _deviceStore;
        private readonly IDeviceModel _deviceService;
        private readonly IBiometricService _biometricService;
        private readonly IUserModel _userService;
        private readonly IAccountModel _accountService;
        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly ILoginModel _loginModel;
        private readonly ISsoLoginService _ssoLoginService;
        private readonly IAuthenticationStateManager _authenticationStateManager;
        private readonly IDialogs _userDialogs;
        private readonly IAuthenticateResponseHandler _authenticateResponseHandler;
        private readonly IApiConfig _apiConfig;
        /// <summary>
        /// Set by the first Initialize call, so later calls return at once and do not attach every
        /// handler a second time.
        /// </summary>
        private bool _isInitialized;
        private readonly IMvxLog _mvxLog;
        private readonly Settings _settings;
        protected readonly IMvxTextProvider _textProvider;
        private readonly IPerksModel _perksModel;
        private readonly ILogService _logService;
        private readonly IDocumentModel _documentModel;
        private readonly ITaxFormsModel _taxFormsModel;

        public LoginWireup(ILoginStateMachine loginState,
            IBioStateMachine bioState,
            IMvxNavigationService navigationService,
            IPermissions permissions,
            IDeviceInfo deviceInfo,
            IDeviceStore deviceStore,
            IDeviceModel deviceService,
            IBiometricService biometricService,
            ISsoLoginService ssoLoginService,
            IAccountModel accountService,
            IClickSwitchModel clickSwitchModel,
            IUserModel userService,
            IAuthenticationStateManager authenticationStateManager,
            IDialogs userDialogs,
            IAuthenticateResponseHandler authenticateResponseHandler,
            ILoginModel loginService,
            IApiConfig apiConfig,
            Settings settings,
            IMvxTextProvider textProvider,
            IPerksModel perksModel,
            ILogService logService,
            IDocumentModel documentModel,
            ITaxFormsModel taxFormsModel,
            Config config,
            IMvxLog mvxLog)
        {
            _loginState = loginState;
            _bioState = bioState;
            _navigationService = navigationService;
            _deviceInfo = deviceInfo;
            _permissions = permissions;
            _deviceStore = deviceStore;
            _deviceService = deviceService;
            _biometricService = biometricService;
            _ssoLoginService = ssoLoginService;
            _accountService = accountService;
            _clickSwitchModel = clickSwitchModel;
            _userService = userService;
            _authenticationStateManager = authenticationStateManager;
            _userDialogs = userDialogs;
            _authenticateResponseHandler = authenticateResponseHandler;
            _loginModel = loginService;
            _apiConfig = apiConfig;
            _textProvider = textProvider;
            _perksModel = perksModel;
            _logService = logService;
            _documentModel = documentModel;
            _taxFormsModel = taxFormsModel;

            _mvxLog = mvxLog;
            _settings = settings;

            // Copied here from Config so that Initialize, which runs later, can read it to decide
            // whether to call ModalHelper.LoadLoginStats.
            _apiConfig.UseSimple = config.ValvaLor.Api.UseSimple;
        }

        public Task Initialize()
        {
            // After the first call this returns a completed task, so calling Initialize again does
            // nothing.
            if (_isInitialized)
                return Task.CompletedTask;
            _isInitialized = true;

            // Assigned through the interface type, not through _apiConfig, so the value is static
            // and shared by every IApiConfig user.
            IApiConfig.RejoinConditional = ":";

            // LoginStart runs on entering LoginStart from any state and decides between the
            // welcome, SSO and API login screens.
            _loginState.OnTransition(LoginState.Any, LoginState.LoginStart, LoginStart);

            // The method group here resolves to the private Initialize(LoginData) overload, which
            // logs out and then fires StartLogin. It is not this public parameterless method.
            _loginState.OnTransition(LoginState.Uninitialized, LoginState.Unauthenticated, Initialize);

            // A timeout while waiting for the OTP or the security answer lands in Welcome.
            // AuthenticatingSessionExpired then shows the expiry alert only if the machine is
            // still in Welcome.
            _loginState.OnTransition(LoginState.VerifyingOtp, LoginState.Welcome, AuthenticatingSessionExpired);
            _loginState.OnTransition(LoginState.WaitingSecurityAnswer, LoginState.Welcome, AuthenticatingSessionExpired);

            // In each of these states the machine runs the check method after the delay returned
            // by the paired provider. NextCheckTime gives the full session's remaining time, and
            // NextAuthenticatingCheckTime gives the shorter authenticating window.
            _loginState.OnTransitionTimer(LoginState.Authenticated, CheckSessionStillActive, NextCheckTime);
            _loginState.OnTransitionTimer(LoginState.VerifyingOtp, CheckAuthenticatingSessionStillActive, NextAuthenticatingCheckTime);
            _loginState.OnTransitionTimer(LoginState.WaitingSecurityAnswer, CheckAuthenticatingSessionStillActive, NextAuthenticatingCheckTime);

            // Every data update passes through SetSession, which writes any session tokens to the
            // device store and then removes them from LoginData.
            _loginState.OnDataSet(SetSession);

            _loginState.OnTrigger(LoginTrigger.AttemptBio, AttemptBio);
            _loginState.OnTrigger(LoginTrigger.AskTrust, AskTrust);
            _loginState.OnTrigger(LoginTrigger.Logout, Logout);
            _loginState.OnTrigger(LoginTrigger.VerifyOtp, VerifyOtp);
            _loginState.OnTrigger(LoginTrigger.Authenticated, Authenticated);
            _loginState.OnTrigger(LoginTrigger.ReadyForAuth, ReadyForAuth);
            _loginState.OnTrigger(LoginTrigger.Unlock, CheckSession);
            _loginState.OnTrigger(LoginTrigger.SessionExpired, SessionExpired);
            _loginState.OnTrigger(LoginTrigger.PreAuthenticated, PreAuthenticated);
            _loginState.OnTrigger(LoginTrigger.AskSecurityQuestions, SecurityQuestions);
            _loginState.OnTrigger(LoginTrigger.QAReset, QAReset);
            _loginState.OnTrigger(LoginTrigger.AskBSAQuestions, BankSecrecyAct);
            _loginState.OnTrigger(LoginTrigger.SignupPending, SignupPending);
            _loginState.OnTrigger(LoginTrigger.FirstTime, AlmostThere);
            _loginState.OnTrigger(LoginTrigger.VerifyOtpSuccess, VerifyOtpSuccess);
            _loginState.OnTrigger(LoginTrigger.Login, Login);
            _loginState.OnTrigger(LoginTrigger.LoginFailed, LoginFailed);
            _loginState.OnTrigger(LoginTrigger.TurnBioOn, TurnBioOn);
            _loginState.OnTrigger(LoginTrigger.TurnBioOff, TurnBioOff);
            _loginState.OnTrigger(LoginTrigger.Trust, Trust);
            _loginState.OnTrigger(LoginTrigger.NoTrust, NoTrust);
            _loginState.OnTrigger(LoginTrigger.EnableBio, EnableBio);
            _loginState.OnTrigger(LoginTrigger.NoBio, NoBio);
            _loginState.OnTrigger(LoginTrigger.SecurityAnswerSuccess, SecurityAnswerSuccess);
            _loginState.OnTrigger(LoginTrigger.SecurityAnswerSuccessTrusted, SecurityAnswerSuccessTrusted);

            // The third argument is a guard. Biometric validation runs only while in Welcome and
            // only when the data is not in maintenance mode.
            _loginState.OnTrigger(LoginTrigger.ValidateBioTrustedDevice, ValidateBioTrustedDevice, (d) => Task.FromResult(_loginState.Current == LoginState.Welcome && !d.IsInMaintenanceMode));

            // The login stats are loaded only when the Simple API mode copied in the constructor
            // is on.
            if (_apiConfig.UseSimple)
            {
                ModalHelper.LoadLoginStats(_apiConfig);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Ends the short authenticating window that VerifyOtp or VerifyOtpSuccess started. The
        /// data is returned unchanged.
        /// </summary>
        private Task<LoginData> SecurityAnswerSuccess(LoginData data)
        {
            _authenticationStateManager.ClearAuthenticatingSession();

            return Task.FromResult(data);
        }

        /// <summary>
        /// Has the same body as SecurityAnswerSuccess. The two differ only in which trigger the
        /// state machine maps to them.
        /// </summary>
        private Task<LoginData> SecurityAnswerSuccessTrusted(LoginData data)
        {
            _authenticationStateManager.ClearAuthenticatingSession();

            return Task.FromResult(data);
        }

        /// <summary>
        /// With no current session it checks again every 5 seconds. With a session it waits the
        /// full remaining lifetime, so a session expiring in 90 seconds gives a 90-second timer,
        /// after which CheckSessionStillActive runs.
        /// </summary>
        private TimeSpan? NextCheckTime()
        {
            if (!_authenticationStateManager.HasCurrentSession)
                return TimeSpan.FromSeconds(5);

            return _authenticationStateManager.SessionExpiresIn;
        }

        /// <summary>
        /// Returns null when no authenticating session is running. Otherwise it returns the time
        /// left in the OTP or security-answer window.
        /// </summary>
        private TimeSpan? NextAuthenticatingCheckTime()
        {
            if (!_authenticationStateManager.HasAuthenticatingSession)
                return null;

            return _authenticationStateManager.AuthenticatingSessionExpiresIn;
        }

        /// <summary>
        /// Stores the biometrics choice before anything else, so the re-authentication below
        /// already has _apiConfig.EnableBio set. It then records trust, gets fresh tokens and opens
        /// the dashboard.
        /// </summary>
        private async Task<LoginData> EnableBio(LoginData data)
        {
            // First-time users end the first-time UI with trust set. Returning users call
            // TrustDevice directly. Both then re-authenticate with isTrusted defaulting to true.
            UpdateDeviceBiometrics(true);

            if (data.FirstTime)
            {
                await UpdateFirstTimeUIDeviceTrustEnd(true);
            }
            else
            {
                await _loginModel.TrustDevice(true);
            }

            await ReAuthenticate(data);

            await _navigationService.Navigate<RootTabbedViewModel, AccountContainer>();

            return data;
        }

        /// <summary>
        /// Declining biometrics turns the flag off and moves on to the trust-device question,
        /// passing FirstTime so that screen knows which flow it belongs to.
        /// </summary>
        private async Task<LoginData> NoBio(LoginData data)
        {
            UpdateDeviceBiometrics(false);

            await _navigationService.Navigate<TrustDeviceViewModel, bool>(data.FirstTime);
            _userDialogs.HideLoading();

            return data;
        }

        /// <summary>
        /// Writes both values together, so the saved user choice and the flag used for API calls
        /// stay the same.
        /// </summary>
        private void UpdateDeviceBiometrics(bool enableBioMetrics)
        { 
            _settings.UserAuthorizedBiometrics = enableBioMetrics;
            _apiConfig.EnableBio = enableBioMetrics;
        }

        /// <summary>
        /// Does what EnableBio does without changing the biometrics settings. It records trust,
        /// re-authenticates and opens the dashboard.
        /// </summary>
        private async Task<LoginData> Trust(LoginData data)
        {
            if (data.FirstTime)
            {
                await UpdateFirstTimeUIDeviceTrustEnd(true);
            }
            else
            {
                await _loginModel.TrustDevice(true);
            }

            await ReAuthenticate(data);

            await _navigationService.Navigate<RootTabbedViewModel, AccountContainer>();
            return data;
        }

        /// <summary>
        /// Sends false both to the trust call and to ReAuthenticate, so SetTrustedFlag reports
        /// IsTrusted = false once re-authentication succeeds.
        /// </summary>
        private async Task<LoginData> NoTrust(LoginData data)
        {
            if (data.FirstTime)
            {
                await UpdateFirstTimeUIDeviceTrustEnd(false);
            }
            else
            {
                await _loginModel.TrustDevice(false);
            }

            await ReAuthenticate(data, false);

            await _navigationService.Navigate<RootTabbedViewModel, AccountContainer>();
            return data;
        }

        /// <summary>
        /// Marks the first-time UI as finished, using step id 3 together with the user's trust
        /// choice.
        /// </summary>
        private async Task UpdateFirstTimeUIDeviceTrustEnd(bool trust)
        {
            var request = new FirstTimeUIRequest()
            {
                FirstTimeUIStepId = 3,
                trustDevice = trust
            };
            await _loginModel.UpdateFirstTimeUIEnd(request);
        }

        /// <summary>
        /// Gets new tokens without asking for credentials again. It uses the device token and picks
        /// the "partnersso" or "access" grant from EnableSso. A null response or a blank access
        /// token leaves everything as it was: no session is stored, no trust flag is sent and no
        /// error is shown.
        /// </summary>
        private async Task ReAuthenticate(LoginData loginData, bool isTrusted = true)
        {
            AuthenticateRequest request;

            if (loginData.EnableSso)
                request = new AuthenticateRequest()
                {
                    GrantType = "partnersso",
                    Scope = "customer offline_access",
                    DeviceToken = _deviceStore.DeviceToken
                };
            else
                request = new AuthenticateRequest()
                {
                    GrantType = "access",
                    Scope = "customer offline_access",
                    DeviceToken = _deviceStore.DeviceToken
                };

            var response = await _loginModel.Authenticate(request);

            if (response != null && !string.IsNullOrWhiteSpace(response.AccessToken))
            {
                // Puts the new tokens into the state machine's LoginData before the trust flag is
                // sent, so the session exists before the next call is made.
                await _loginState.DataProcess((data) =>
                {
                    return Task.FromResult(data.SetSession(new SessionModel
                    {
                        AccessToken = response.AccessToken,
                        RefreshToken = response.RefreshToken
                    }));
                });

                // Sends the user's trust choice after any successful re-authentication. The NoTrust
                // path also gets here, and then IsTrusted is sent as false. A non-OK status is logged
                // and shown, but the flow goes on.
                var sendResponse = await _userService.SetTrustedFlag(new TrustedFlagRequest { IsTrusted = isTrusted });

                if (!sendResponse.StatusCode.Equals(HttpStatusCode.OK))
                {
                    string captureId = "Login.SetTrusted";
                    await _logService.ShowError(this, captureId, sendResponse, ErrorType.LoginWireup_SetTrustedFlagFailed, "Shared", "GenericAPIError");
                }
            }
        }

        /// <summary>
        /// Handles every LoginData update. It requires both tokens whenever a session is present
        /// and throws ArgumentException if either is null or empty. It saves the pair to the device
        /// store if either token differs from the stored one, then starts a session if none is
        /// active.
        /// </summary>
        private Task<LoginData> SetSession(LoginData data)
        {
            if (data.Session != null)
            {
                if (string.IsNullOrEmpty(data.Session?.AccessToken))
                    throw new ArgumentException("missing access token", "AccessToken");

                if (string.IsNullOrEmpty(data.Session?.RefreshToken))
                    throw new ArgumentException("missing refresh token", "RefreshToken");

                // The comparison ignores case. A stored access token "abc" with a new "ABC" and an
                // unchanged refresh token counts as not new, so nothing is saved.
                bool accessNew = string.IsNullOrEmpty(_deviceStore.AccessToken) || !string.Equals(data.Session?.AccessToken, _deviceStore.AccessToken, StringComparison.OrdinalIgnoreCase);
                bool refreshNew = string.IsNullOrEmpty(_deviceStore.RefreshToken) || !string.Equals(data.Session?.RefreshToken, _deviceStore.RefreshToken, StringComparison.OrdinalIgnoreCase);

                // Both tokens are written together even when only one has changed, so the stored
                // pair always comes from the same response.
                if (accessNew || refreshNew)
                {
                    _deviceStore.SaveValue(_deviceStore.Keys.AccessToken, data.Session?.AccessToken);
                    _deviceStore.SaveValue(_deviceStore.Keys.RefreshToken, data.Session?.RefreshToken);
                }

                // An existing session is not restarted, so repeated data updates do not reset its
                // expiry.
                if (!_authenticationStateManager.HasCurrentSession)
                    _authenticationStateManager.StartSession();
            }

            // Session is cleared on every return, with or without tokens, so tokens are kept only
            // in the device store and never travel with LoginData.
            return Task.FromResult(data.SetSession(null));
        }

        /// <summary>
        /// Starts the timed authenticating window before showing the security question. The
        /// question is then cleared so it is not carried into later states.
        /// </summary>
        private async Task<LoginData> VerifyOtpSuccess(LoginData data)
        {
            _authenticationStateManager.StartAuthenticatingSession();

            await _navigationService.Navigate<LoginAnswerViewModel, LoginQuestionResponse>(data.Question);
            data = data.SetQuestion(null);

            return data;
        }

        /// <summary>
        /// Moves an Authorized biometric state to Authenticated before the dashboard opens. Other
        /// biometric states are left as they are.
        /// </summary>
        private async Task<LoginData> PreAuthenticated(LoginData data)
        {
            if (_bioState.Current == BioState.Authorized)
                _bioState.Trigger(BioTrigger.Authenticated);

            await _navigationService.Navigate<RootTabbedViewModel, AccountContainer>();
            return data;
        }

        /// <summary>
        /// Refreshes the tokens with the default trusted flag before opening the dashboard.
        /// </summary>
        private async Task<LoginData> ReadyForAuth(LoginData data)
        {
            await ReAuthenticate(data);
            await _navigationService.Navigate<RootTabbedViewModel, AccountContainer>();

            return data;
        }

        /// <summary>
        /// Ends the OTP or security-answer window, since login is now complete, and then opens the
        /// dashboard.
        /// </summary>
        private async Task<LoginData> Authenticated(LoginData data)
        {
            _authenticationStateManager.ClearAuthenticatingSession();
            await _navigationService.Navigate<RootTabbedViewModel, AccountContainer>();
            return data;
        }

        /// <summary>
        /// Opens the first-time screen and passes DestinationCode as its parameter.
        /// </summary>
        private async Task<LoginData> AlmostThere(LoginData data)
        {
            await _navigationService.Navigate<AlmostThereViewModel, int>(data.DestinationCode);
            return data;
        }

        /// <summary>
        /// Ends the session only if the machine is still Authenticated or Locked and the
        /// authentication state manager no longer reports a current session. In any other state, or
        /// with a live session, nothing happens.
        /// </summary>
        private async Task<LoginData> CheckSessionStillActive(LoginData data)
        {
            if ((_loginState.Current == LoginState.Authenticated || _loginState.Current == LoginState.Locked) && !_authenticationStateManager.HasCurrentSession)
                await _authenticationStateManager.EndSession();

            return data;
        }

        /// <summary>
        /// Ends the authenticating session only while still waiting for the OTP or the security
        /// answer and only if that window has run out.
        /// </summary>
        private async Task<LoginData> CheckAuthenticatingSessionStillActive(LoginData data)
        {
            if ((_loginState.Current == LoginState.VerifyingOtp || _loginState.Current == LoginState.WaitingSecurityAnswer) && !_authenticationStateManager.HasAuthenticatingSession)
                await _authenticationStateManager.EndAuthenticatingSession();

            return data;
        }

        /// <summary>
        /// Unlock runs the same expiry test as the Authenticated timer, so unlocking after the
        /// session lapsed ends it instead of resuming.
        /// </summary>
        private async Task<LoginData> CheckSession(LoginData data)
        {
            if ((_loginState.Current == LoginState.Authenticated || _loginState.Current == LoginState.Locked) && !_authenticationStateManager.HasCurrentSession)
                await _authenticationStateManager.EndSession();

            return data;
        }

        /// <summary>
        /// Clears any loading dialog or open dialog first. Logout runs only if the machine is still
        /// Authenticated, so an expiry in any other state just closes the dialogs.
        /// </summary>
        private async Task<LoginData> SessionExpired(LoginData data)
        {
            _userDialogs.HideLoading();
            _userDialogs.CloseAll();

            if (_loginState.Current == LoginState.Authenticated)
                data = await Logout(data);

            return data;
        }

        /// <summary>
        /// Alerts only if the transition actually reached Welcome. It then reopens the welcome
        /// screen with AutoLogin set.
        /// </summary>
        private async Task<LoginData> AuthenticatingSessionExpired(LoginData data)
        {
            if (_loginState.Current == LoginState.Welcome)
            {
                _userDialogs.HideLoading();
                _userDialogs.CloseAll();

                var sessionExpirationMessage = _textProvider.GetText("AuthenticationStateManager", "SessionExpired");
                await _userDialogs.AlertAsync(sessionExpirationMessage);

                await _navigationService.Navigate<WelcomeViewModel, WelcomeModel>(new WelcomeModel { AutoLogin = true });
            }
         
            return data;
        }

        /// <summary>
        /// TurnBioOn and TurnBioOff return the data unchanged. These triggers change state only
        /// through the state machine itself.
        /// </summary>
        private Task<LoginData> TurnBioOn(LoginData data)
        {
            return Task.FromResult(data);
        }

        private Task<LoginData> TurnBioOff(LoginData data)
        {
            return Task.FromResult(data);
        }

        /// <summary>
        /// Starts the authenticating window and passes the phone data that ValvaLorLoginProcess
        /// copied from the error params into LoginData.
        /// </summary>
        private async Task<LoginData> VerifyOtp(LoginData data)
        {
            _authenticationStateManager.StartAuthenticatingSession();

            var verifyOtpModel = new VerifyOtpModel
            {
                OtpPhone = data.PrimaryPhone,
                PhoneOptions = data.PhoneOptions,
                FirstTimeEnabled = data.FirstTime
            };

            await _navigationService.Navigate<VerifyOtpViewModel, VerifyOtpModel>(verifyOtpModel);
            return data;
        }

        private async Task<LoginData> AttemptBio(LoginData data)
        {
            await _navigationService.Navigate<EnableBiometricsViewModel, bool>(data.FirstTime);
            return data;
        }

        private async Task<LoginData> AskTrust(LoginData data)
        {
            await _navigationService.Navigate<TrustDeviceViewModel, bool>(data.FirstTime);
            return data;
        }

        /// <summary>
        /// Picks one of three paths. On the welcome or tour screen, or while initializing, it fires
        /// Welcome and clears Initializing. With SSO enabled it switches to SDK and returns to the
        /// welcome screen. Otherwise it opens the username and password screen as API login.
        /// </summary>
        private async Task<LoginData> LoginStart(LoginData data)
        {
            if (_navigationService.CurrentViewModel is WelcomeViewModel || _navigationService.CurrentViewModel is TourViewModel || data.Initializing)
            {
                _loginState.Trigger(LoginTrigger.Welcome);
                data = data.IsInitializing(false);
            }
            else if (data.EnableSso == true) //Sso login
            {
                data = data.ChangeType(LoginType.SDK);

                _loginState.Trigger(LoginTrigger.Welcome);

                // Goes back to a welcome screen already on the stack rather than pushing a second
                // one.
                if (_navigationService.InStack<WelcomeViewModel>())
                    await _navigationService.BackNavigate<WelcomeViewModel>();
                else
                {
                    // BioLogOutRedirect tells the new welcome screen whether biometric login was
                    // Authenticated when the user arrived.
                    if (_bioState.Current == BioState.Authenticated)
                    {
                        await _navigationService.Navigate<WelcomeViewModel, WelcomeModel>(new WelcomeModel { BioLogOutRedirect = true });
                    }
                    else
                    {
                        await _navigationService.Navigate<WelcomeViewModel, WelcomeModel>(new WelcomeModel { BioLogOutRedirect = false });
                    }
                }
            }
            else // non sso login
            {
                _userDialogs.HideLoading();

                data = data.ChangeType(LoginType.API);
                await _navigationService.Navigate<LoginViewModel>();

                // Login fires only after the login screen has been opened.
                _loginState.Trigger(LoginTrigger.Login);
            }

            return data;
        }

        /// <summary>
        /// Wipes local tokens and calls the server logout only when the device is being untrusted
        /// or the user has not allowed biometrics. With biometrics on, the refresh token stays
        /// stored for the Bio branch of Login. Model resets and ClearSession run in every case.
        /// </summary>
        private async Task<LoginData> Logout(LoginData data)
        {
            if (data.Untrust || !_settings.UserAuthorizedBiometrics)
            {
                // The server logout is skipped when no refresh token is stored, but the local
                // device store logout still runs.
                if (_deviceStore.RefreshToken != null)
                    await _loginModel.Logout(data.Untrust, _deviceStore.RefreshToken);

                _deviceStore.Logout();

                data = data.SetSession(null);
            }

            // Either flag makes the SSO service forget this device. ForgetDevice also revokes
            // biometric authorization below.
            if (data.ForgetSso || data.ForgetDevice)
                await _ssoLoginService.ForgetDevice();

            if (data.ForgetDevice)
            {
                if (_settings.UserAuthorizedBiometrics)
                {
                    // Revocation fires only from Authorized or Authenticated, and only if the user
                    // had turned biometrics on.
                    if (_bioState.Current == BioState.Authorized || _bioState.Current == BioState.Authenticated)
                        _bioState.Trigger(BioTrigger.AuthorizationRevoked);
                }
            }

            // Clears cached data from every model so the next user does not see the previous
            // user's data.
            _documentModel.Reset();
            _taxFormsModel.Reset();
            _perksModel.Reset();
            _userService.Reset();
            _accountService.Reset();
            _clickSwitchModel.Reset();
            _authenticationStateManager.ClearSession();
            
            // Callers that keep their own loading dialog open set IgnoreLoading.
            if (!data.IgnoreLoading)
                _userDialogs.HideLoading();
            
            // Clears the one-shot flags so a later logout does not repeat the untrust or forget
            // actions.
            return data.UntrustDevice(false).SetForgetDevice(false).SetIgnoreLoading(false).SetForgetSso(false);
        }

        /// <summary>
        /// Without a device token it registers the device: success needs a returned token, which is
        /// saved along with the logging device id, and a failure clears the token. With a token
        /// already stored it runs ValidateTrustedDevice and returns true without looking at the
        /// ErrorContainer that comes back.
        /// </summary>
        private async Task<bool> RegisterDevice()
        {
            bool success;
            if (string.IsNullOrWhiteSpace(_deviceStore.DeviceToken))
            {
                // Camera permission and biometric availability are read fresh on each
                // registration.
                var cameraStatus = await _permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>();
                var bioStatus = await _biometricService.IsAvailableAsync();
                var request = SetupDeviceDetails(cameraStatus, bioStatus);

                var response = await _deviceService.RegisterDevice(request);

                success = !string.IsNullOrEmpty(response?.Token);

                if (success)
                {
                    _deviceStore.SaveValue(_deviceStore.Keys.DeviceToken, response?.Token);

                    var deviceId = _mvxLog.SetLoggingDeviceID(_deviceStore.DeviceToken);
                    // A null logging id is saved as an empty string.
                    _deviceStore.SaveValue(_deviceStore.Keys.ApiDeviceId, deviceId ?? "");
                }
                else
                    _deviceStore.ClearDeviceToken();
            }
            else
            {
                await ValidateTrustedDevice();
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Builds the device details used both for registration and for trusted-device validation.
        /// Several fields are fixed values. Fingerprint is a new Guid on each call, so no two
        /// requests carry the same one.
        /// </summary>
        private RegisterDeviceRequest SetupDeviceDetails(Xamarin.Essentials.PermissionStatus cameraStatus, bool bioStatus)
        {
            var request = new RegisterDeviceRequest()
            {
                OsVersion = _deviceInfo.Version,
                DeviceModel = _deviceInfo.Model,
                AppVersion = _deviceInfo.AppVersion,
                IsPasscodeEnabled = false,
                IsBiometricsEnabled = bioStatus,
                IsDeviceRooted = false,
                AvailableDiskSpace = 0,
                IsCameraAccessGranted = cameraStatus == PermissionStatus.Granted,
                IsMicrophoneAccessGranted = false,
                Fingerprint = Guid.NewGuid().ToString(),
                PushId = ""
            };

            // 1 for Android and 2 for iOS. On any other platform DeviceTypeId keeps the request
            // type's default.
            if (_deviceInfo.Platform == Interfaces.Services.Platform.Android)
                request.DeviceTypeId = 1;

            if (_deviceInfo.Platform == Interfaces.Services.Platform.iOS)
                request.DeviceTypeId = 2;

            return request;
        }

        /// <summary>
        /// Username and password login with the "access" grant, tied to the stored device token.
        /// </summary>
        private Task<AuthenticateResponse> NonSsoAuthenticate(string username, string password)
        {
            //Device validate and Non Sso login
            var request = new AuthenticateRequest
            {
                Username = username,
                Password = password,
                GrantType = "access",
                Scope = "customer offline_access",
                DeviceToken = _deviceStore.DeviceToken
            };

            return _loginModel.Authenticate(request);
        }

        /// <summary>
        /// Sends the partner token as a JSON string.
        /// </summary>
        private Task<AuthenticateResponse> SsoAuthenticate(IPartnerAccessToken accessToken)
        {
            var stringToken = JsonConvert.SerializeObject(accessToken);

            var request = new PartnerLoginRequest
            {
                GrantType = "partnersso",
                Scope = "customer offline_access",
                DeviceToken = _deviceStore.DeviceToken,
                PartnerToken = stringToken
            };

            // The serialized partner token and the user email are saved before the request goes
            // out, so they stay stored even if the partner login fails.
            _deviceStore.SaveValue(_deviceStore.Keys.PartnerToken, stringToken);
            _deviceStore.SaveValue(_deviceStore.Keys.UserEmail, accessToken.UserEmail);

            return _loginModel.PartnerLogin(request);
        }

        /// <summary>
        /// Entering Unauthenticated from Uninitialized runs a full Logout with the current flags
        /// and then fires StartLogin.
        /// </summary>
        private async Task<LoginData> Initialize(LoginData data)
        {
            data = await Logout(data);

            _loginState.Trigger(LoginTrigger.StartLogin);

            return data;
        }

        /// <summary>
        /// SecurityQuestions and QAReset open the same screen. Only FirstTime differs:
        /// ValvaLorLoginProcess sets it to true for 25001 and to false for 23003.
        /// </summary>
        private async Task<LoginData> SecurityQuestions(LoginData data)
        {
            await _navigationService.Navigate<SecurityQuestionsViewModel, bool>(data.FirstTime);
            return data;
        }

        private async Task<LoginData> QAReset(LoginData data)
        {
            await _navigationService.Navigate<SecurityQuestionsViewModel, bool>(data.FirstTime);
            return data;
        }

        /// <summary>
        /// Ends the authenticating window before opening the questionnaire screen.
        /// </summary>
        private async Task<LoginData> BankSecrecyAct(LoginData data)
        {
            await _authenticationStateManager.EndAuthenticatingSession();
            await _navigationService.Navigate<BankSecrecyActViewModel>();
            return data;
        }

        private async Task<LoginData> SignupPending(LoginData data)
        {
            await _navigationService.Navigate<StillCreatingAccountViewModel>();
            return data;
        }

        /// <summary>
        /// Clears any earlier error and then branches on the data. The SDK and Bio branches report
        /// their outcome by firing triggers, not through the returned data.
        /// </summary>
        private async Task<LoginData> Login(LoginData loginData)
        {
            loginData = loginData.SetErrorMessage(null);

            // SSO off together with any type except Bio takes the API branch. SSO on together with
            // type API reaches the final else and throws.
            if (!loginData.EnableSso && loginData.Type != LoginType.Bio)
            {
                _userDialogs.HideLoading();
                await _navigationService.Navigate<LoginViewModel>();
                loginData = loginData.ChangeType(LoginType.API);
            }
            else if (loginData.Type == LoginType.SDK)
            {
                // Validates the device before starting partner SSO. The result is ignored here,
                // but failures still fire TrustedDeviceInvalid on the state machine.
                await ValidateTrustedDevice();
                // Four callbacks follow: success, error, cancel, and HideLoading as the last one.
                await _ssoLoginService.Login(
                    async (Models.PartnerAccessToken token) =>
                    {
                        await Task.Delay(200);
                        _userDialogs.ShowLoading();
                        var accessToken = token;
                        // Lets the device store react if a different partner user has signed in,
                        // before registration and authentication run.
                        _deviceStore.CheckUserChanged(accessToken.UserId);
                        var errorMessage = await SsoLoginStart(accessToken);
                        // An empty message means ValvaLorLoginProcess has already moved the state
                        // machine on. Anything else becomes a LoginFailed carrying that message.
                        var isErrored = !string.IsNullOrEmpty(errorMessage);

                        if (isErrored)
                        {
                            _userDialogs.HideLoading();
                            _loginState.Trigger(LoginTrigger.LoginFailed, (data) => Task.FromResult(data.SetErrorMessage(new ErrorModel
                            { IsErrored = isErrored, Message = errorMessage })));
                        }
                    },
                    (LoginErrorInfo errorInfo) =>
                    {
                        // Builds a localized message from the SDK error text and code and hands it
                        // on through LoginFailed.
                        var errorMessage = ErrorMessageHandler.GenerateErrorMessage(_textProvider, errorInfo.Message, ErrorType.SDK_LoginError, "Shared", "GenericAPIErrorCode", errorInfo?.Code);
                        _loginState.Trigger(LoginTrigger.LoginFailed, (data) => Task.FromResult(data.SetErrorMessage(new ErrorModel
                        {
                            IsErrored = true,
                            Message = errorMessage
                        })));
                    },
                    () =>
                    {
                        _loginState.Trigger(LoginTrigger.LoginCancelled);
                        _userDialogs.HideLoading();
                    },
					_userDialogs.HideLoading
				);
            }
            else if (loginData.Type == LoginType.Bio)
            {
                _authenticationStateManager.ClearSession(); // bio shouldn't store tokens locally...
                // Bio login turns the API bio flag on before the refresh request goes out.
                _apiConfig.EnableBio = true;

                // Exchanges the stored refresh token for new tokens. Scope and device token are
                // not set on this request.
                var request = new AuthenticateRequest
                {
                    GrantType = "refresh_token",
                    RefreshToken = _deviceStore.RefreshToken
                };

                var authResponse = await _loginModel.Authenticate(request);

                // Success needs both HTTP 200 and a non-empty access token. Anything else shows
                // the generic biometric error through LoginFailed.
                if (authResponse?.StatusCode == HttpStatusCode.OK && !string.IsNullOrEmpty(authResponse?.AccessToken))
                {
                    var activityResponse = await _loginModel.ActivityBioLogin();

                    // The tokens go in through LoginSuccess first, so the session is stored before
                    // PreAuthenticated opens the dashboard.
                    _loginState.Trigger(LoginTrigger.LoginSuccess, (data) => Task.FromResult(data.SetSession(new SessionModel
                    {
                        AccessToken = authResponse.AccessToken,
                        RefreshToken = authResponse.RefreshToken
                    })));

                    _loginState.Trigger(LoginTrigger.PreAuthenticated, (data) => Task.FromResult(data.ChangeType(LoginType.Bio)));
                }
                else
                {
                    _userDialogs.HideLoading();
                    _loginState.Trigger(LoginTrigger.LoginFailed, (data) => Task.FromResult(data.SetErrorMessage(new ErrorModel
                    {
                        IsErrored = true,
                        Message = _textProvider.GetText("Shared", "GenericBioLoginError")
                    })));
                }
            }
            else
                throw new Exception("LoginWireup.Login - Unknown state");

            // Returns the data with the error cleared. The type has been changed only in the API
            // branch.
            return loginData;
        }

        /// <summary>
        /// Only a failed Bio login clears anything. It removes the session from LoginData and from
        /// the device store, and tells the biometric machine the login failed if it was
        /// Authenticated. Other login types are returned unchanged.
        /// </summary>
        private async Task<LoginData> LoginFailed(LoginData loginData)
        {
            if (loginData.Type == LoginType.Bio)
            {
                await _loginState.DataProcess((data) =>
                {
                    return Task.FromResult(data.SetSession(null));
                });

                _deviceStore.Logout();

                loginData = loginData.SetSession(null);

                if (_bioState.Current == BioState.Authenticated)
                    _bioState.Trigger(BioTrigger.AuthenticationLoginFailed);
            }

            return loginData;
        }

        /// <summary>
        /// Returns an empty string when the response was handled through triggers, and an error
        /// message otherwise. A registration failure fires DeviceRegisterFailed and returns a
        /// generic message.
        /// </summary>
        private async Task<string> SsoLoginStart(IPartnerAccessToken token)
        {
            var deviceRegistered = await RegisterDevice();
            if (deviceRegistered)
            {
                var response = await SsoAuthenticate(token);

                return await ValvaLorLoginProcess(response);
            }

            _loginState.Trigger(LoginTrigger.DeviceRegisterFailed);
            return ErrorMessageHandler.GenerateErrorMessage(_textProvider, string.Empty, ErrorType.Login_SsoLoginStartDeviceRegister, "Shared", "GenericAPIError");
        }

        /// <summary>
        /// The caller gets back an error message to show. An empty string means there is nothing to
        /// show and any navigation has been done through triggers.
        /// </summary>
        public async Task<string> NonSsoLoginStart(string username, string password)
        {
            var deviceRegistered = await RegisterDevice();

            if (deviceRegistered)
            {
                var response = await NonSsoAuthenticate(username, password);
                return await ValvaLorLoginProcess(response);
            }
            else
            {
                _loginState.Trigger(LoginTrigger.DeviceRegisterFailed);
                return ErrorMessageHandler.GenerateErrorMessage(_textProvider, string.Empty, ErrorType.Login_NonSsoLoginStartDeviceRegister, "Shared", "GenericAPIError");
            }
        }

        /// <summary>
        /// Turns an authenticate response into triggers or an error message. The order is: the
        /// shared response handler, then a direct token, then the error code from the JSON error.
        /// </summary>
        private async Task<string> ValvaLorLoginProcess(AuthenticateResponse response)
        {
            // A null response returns an empty string, so callers show no message for it.
            if (response == null)
                return string.Empty;

            try
            {
                // When the shared handler reports the response as handled, nothing more is done
                // here.
                var handled = await _authenticateResponseHandler.HandleAuthenticateResponse(response);
                if (handled)
                    return string.Empty;

                else if (!string.IsNullOrWhiteSpace(response.AccessToken))
                {
                    // Stores the tokens through LoginSuccess, then PreAuthenticated opens the
                    // dashboard.
                    _loginState.Trigger(LoginTrigger.LoginSuccess, (data) => Task.FromResult(data.SetSession(new SessionModel
                    {
                        AccessToken = response.AccessToken,
                        RefreshToken = response.RefreshToken
                    })));

                    _loginState.Trigger(LoginTrigger.PreAuthenticated);
                    return string.Empty;
                }
                else
                {
                    _userDialogs.HideLoading();
                    if (!string.IsNullOrEmpty(response.Error))
                    {
                        // Error is a JSON string. Malformed JSON throws JsonReaderException, which
                        // is caught below and turned into a generic message.
                        var authError = JsonConvert.DeserializeObject<AuthenticationError>(response.Error);

                        // A device token sent back in the error params replaces the stored one
                        // before the code is handled.
                        if (!string.IsNullOrWhiteSpace(authError.Params?.DeviceToken))
                            _deviceStore.SaveValue(_deviceStore.Keys.DeviceToken, authError.Params.DeviceToken);

                        // Cases that break fire LoginSuccess and then the next step, and they end
                        // with an empty return. Cases that return a string leave the state machine
                        // as it was.
                        switch (authError.Code)
                        {
                            case 22001:
                            case 22002:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.VerifyOtp, (data) => Task.FromResult(data.SetPrimaryPhone(authError.Params.PrimaryPhone).SetPhoneOptions(authError.Params.PhoneOptions)));
                                break;

                            case 23000:
                                // With TriesRemaining = 2 this returns "...invalid. 2 tries
                                // remaining until your account is locked."
                                return $"The credentials entered were invalid. {authError.Params.TriesRemaining} tries remaining until your account is locked.";

                            // Puts the localized support number in place of the placeholder in the
                            // server's message.
                            case 20002:
                                return authError.Message.Replace("{{CUSTOMER_SERVICE_PHONE}}", _textProvider.GetText("Shared", "SupportPhoneNumber"));

                            case 25001:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.AskSecurityQuestions, (data) => Task.FromResult(data.IsFirstTime(true)));
                                break;

                            case 23003:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.QAReset, (data) => Task.FromResult(data.IsFirstTime(false)));
                                break;

                            case 25002:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.AskBSAQuestions);
                                break;

                            // Both codes fire BioCheck and then call BioCheck with the biometric
                            // state. 26001 first revokes an Authorized state, so BioCheck sees the
                            // state after that revocation, and it marks the flow as not
                            // first-time.
                            case 25003:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.BioCheck, (data) => Task.FromResult(data.IsFirstTime(true)));
                                _loginState.BioCheck(_bioState.Current, true);
                                break;

                            case 26001:
                                if (_bioState.Current == BioState.Authorized)
                                    _bioState.Trigger(BioTrigger.AuthorizationRevoked);

                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.BioCheck, (data) => Task.FromResult(data.IsFirstTime(false)));
                                _loginState.BioCheck(_bioState.Current, false);
                                break;

                            // SignupPending fires without LoginSuccess before it.
                            case 20016:
                                _loginState.Trigger(LoginTrigger.SignupPending);
                                break;

                            // These three codes share the partner-restriction error type.
                            case 20017:
                            case 28000: 
                            case 28001:
                                return ErrorMessageHandler.GenerateErrorMessage(_textProvider, authError?.Message, ErrorType.Login_PartnerRestriction, "Shared", "GenericAPIError");

                            // Falls back to the response message when the parsed error has no
                            // message.
                            default:
                                return ErrorMessageHandler.GenerateErrorMessage(_textProvider, authError?.Message ?? response?.Message, ErrorType.Login_Other, "Shared", "GenericAPIError");
                        }
                    }
                    else
                    {
                        // No token and no error text leads to a generic response-issue message
                        // built from the whole response.
                        return ErrorMessageHandler.GenerateErrorMessage(_textProvider, response, ErrorType.Login_ResponseIssue, "Shared", "GenericAPIError");
                    }
                }
            }
            catch (JsonReaderException)
            {
                return ErrorMessageHandler.GenerateErrorMessage(_textProvider, response, ErrorType.Login_JsonReaderException, "Shared", "GenericAPIError");
            }
            finally
            {
                // Runs on every exit, including each return above, so the loading dialog is hidden
                // whatever the outcome.
                _userDialogs.HideLoading();
            }

            // Reached only after a switch case that breaks.
            return string.Empty;
        }

        /// <summary>
        /// Shows the biometric prompt on the UI thread. A background resume that fails is dropped
        /// silently. A success validates the trusted device if needed for SSO and then fires Login
        /// as Bio. Failure statuses show an alert.
        /// </summary>
        private async Task<LoginData> ValidateBioTrustedDevice(LoginData loginData)
        {
            _userDialogs.CloseAll();
            var titleText = _textProvider.GetText("Shared", "LoginBiometricTitleDialog");
            var reasonText = _textProvider.GetText("Shared", "LoginBiometricReasonDialog");

            BiometricAuthenticationResult result = null;

            try
            {
                await ThreadHelper.RunOnUIThreadAsync(async () =>
                {
                    // An empty FallbackTitle is passed with the localized title and reason for the
                    // prompt.
                    var configuration = new AuthenticationRequestConfiguration(titleText, reasonText)
                    {
                        FallbackTitle = ""
                    };
                    result = await _biometricService.AuthenticateAsync(configuration);
                });
            }
            catch (Exception ex) when (IsNativeFingerprintCrash(ex))
            {
                // Works around a crash on Android devices caused by an error in the Xamarin fingerprint plugin
                _userDialogs.HideLoading();
                await _userDialogs.AlertAsync(_textProvider.GetText("Shared", "GenericBioLoginError"));
                return loginData;
            }

            // A failed prompt after foregrounding only clears Foregrounded and hides loading, with
            // no alert.
            if (!result.Authenticated && loginData.Foregrounded)
            {
                _userDialogs.HideLoading();
                return loginData.SetForegrounded(false);
            }
            else if (result.Authenticated)
            {
                _userDialogs.ShowLoading();

                // Validation is skipped when the machine is already in
                // BioTrustedDeviceValidationSuccess. With bioAttempt true, certain token errors
                // also revoke biometrics and clear stored tokens.
                if (_loginState.Current != LoginState.BioTrustedDeviceValidationSuccess && loginData.EnableSso)
                {
                    var error = await ValidateTrustedDevice(true);
                    if (error != null)
                    {
                        _userDialogs.HideLoading();
                        await _logService.ShowError(this, string.Empty, error.Response, error.Type, "Shared", "GenericAPIError");
                        return loginData;
                    }
                }
                // The lambda ignores its lData argument and returns the captured loginData with
                // type Bio.
                _loginState.Trigger(LoginTrigger.Login, (lData) => Task.FromResult(loginData.ChangeType(LoginType.Bio)));
            }
            else if (result.Status == BiometricAuthenticationResultStatus.TooManyAttempts || result.Status == BiometricAuthenticationResultStatus.Failed)
            {
                // The plugin's own error message is shown for too many attempts or a failed match.
                _userDialogs.HideLoading();
                await _userDialogs.AlertAsync(result.ErrorMessage);
            }
            else if (result.Status == BiometricAuthenticationResultStatus.UnknownError)
            {
                _userDialogs.HideLoading();
                await _userDialogs.AlertAsync(_textProvider.GetText("Shared", "GenericBioLoginError"));
            }
            else
                _userDialogs.HideLoading();

            return loginData;
        }

        /// <summary>
        /// Matches exception text, not exception types. The full ToString of the exception is
        /// searched for each marker string, then the ToString of each inner exception of an
        /// AggregateException.
        /// </summary>
        private bool IsNativeFingerprintCrash(Exception ex)
        {
            string[] errorTypes = new[]
            {
                "Android.OS.RemoteException",
                "'int java.util.List.size()' on a null object reference",
            };

            foreach (string errorType in errorTypes)
                if (ex.ToString()?.Contains(errorType) == true)
                    return true;

            foreach (string errorType in errorTypes)
                if ((ex as AggregateException) is AggregateException aggregateException)
                    foreach (var aggregateInnerException in aggregateException.InnerExceptions)
                        if (aggregateInnerException.ToString()?.Contains(errorType) == true)
                            return true;

            return false;
        }

        /// <summary>
        /// Returns null when no error needs showing: no device token (fires
        /// TrustedDeviceValidationNotRequired), HTTP 200 (fires TrustedDeviceValid), or 503 with
        /// Params["Maintenance"] true (fires nothing). Every other response fires
        /// TrustedDeviceInvalid and returns an ErrorContainer chosen by code.
        /// </summary>
        public async Task<ErrorContainer> ValidateTrustedDevice(bool bioAttempt = false)
        {
            if (string.IsNullOrWhiteSpace(_deviceStore.DeviceToken))
            {
                _loginState.Trigger(LoginTrigger.TrustedDeviceValidationNotRequired);
                return null;
            }

            // Refreshes the logging device id from the stored token before the call, saving an
            // empty string for null.
            var deviceId = _mvxLog.SetLoggingDeviceID(_deviceStore.DeviceToken);
            _deviceStore.SaveValue(_deviceStore.Keys.ApiDeviceId, deviceId ?? "");
            var cameraStatus = await _permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>();
            var bioStatus = await _biometricService.IsAvailableAsync();
            var deviceDetails = SetupDeviceDetails(cameraStatus, bioStatus);

            var verifyResponse = await _loginModel.ValidateTrustedDevice(deviceDetails, bioAttempt);

            if (verifyResponse?.StatusCode == HttpStatusCode.OK)
            {
                _loginState.Trigger(LoginTrigger.TrustedDeviceValid);
                return null;
            }
            else if (verifyResponse?.StatusCode == HttpStatusCode.ServiceUnavailable && (bool)(verifyResponse?.Params?.ContainsKey("Maintenance") == true ? verifyResponse.Params["Maintenance"] : false)) // needed for SSO login
            {
                // The maintenance response returns null and fires no trigger, so callers carry on
                // as if nothing went wrong.
                return null;
            }

            _loginState.Trigger(LoginTrigger.TrustedDeviceInvalid);

            // Unlisted codes, a null response and PartnerTokenExpired all end with the generic
            // partner unknown error.
            switch (verifyResponse?.Code)
            {
                case (int)LoginExemptionCode.PartnerTokenExpired:
                    break;
                case (int)LoginExemptionCode.PartnerInvalidRefreshToken:
                    BioTriggerAndClearLoginTokens(bioAttempt, BioTrigger.AuthorizationRevoked);
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerRefreshFailed };
                case (int)LoginExemptionCode.PartnerRefreshTokenExpired:
                    BioTriggerAndClearLoginTokens(bioAttempt, BioTrigger.AuthorizationRevoked);
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerRefreshTokenExpired };
                case (int)LoginExemptionCode.PartnerValidationFailed:
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerValidationFailed };
                case (int)LoginExemptionCode.PartnerServiceUnavailable:
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerServiceUnavailable };
                case (int)LoginExemptionCode.PartnerUrlNotFound:
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerURLNotFound };
                case (int)LoginExemptionCode.PartnerTokenNotFound:
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerTokenNotFound };
                case (int)LoginExemptionCode.PartnerRefreshTokenNotFound:
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerRefrehTokenNotFound };
                // Refresh-token failures here fire AuthenticationLoginFailed, while partner
                // refresh failures above fire AuthorizationRevoked. Both happen only during a bio
                // attempt.
                case (int)LoginExemptionCode.InvalidRefreshToken:
                    BioTriggerAndClearLoginTokens(bioAttempt, BioTrigger.AuthenticationLoginFailed);
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_RefreshTokenNotFound };
                case (int)LoginExemptionCode.RefreshTokenExpired:
                    BioTriggerAndClearLoginTokens(bioAttempt, BioTrigger.AuthenticationLoginFailed);
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_RefreshTokenExpired };
                case (int)LoginExemptionCode.ResponseException:
                    // Clearing the device token makes the next RegisterDevice register the device
                    // again instead of validating it.
                    _deviceStore.ClearDeviceToken();
                    return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_BadDeviceId };
            }

            return new ErrorContainer { Response = verifyResponse, Type = ErrorType.Login_PartnerServiceUnknownError };
        }

        /// <summary>
        /// Does nothing unless the call came from a biometric attempt. Otherwise it fires the given
        /// biometric trigger and logs out the device store.
        /// </summary>
        private void BioTriggerAndClearLoginTokens(bool bioAttempt, BioTrigger trigger)
        {
            if (bioAttempt)
            {
                _bioState.Trigger(trigger);
                _deviceStore.Logout();
            }
        }
    }
}
