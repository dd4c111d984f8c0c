/*
 * Runs the pre-login welcome screen: it checks the installed app version against the server, shows
 * required or recommended update prompts, and starts either a username (SDK) login or a biometric
 * login by firing triggers on the login and biometric state machines. Commands and the view
 * lifecycle (Prepare, Initialize, ViewAppearing, ViewAppeared) call into these flows. Events from
 * the login state machine drive the reactions to failure, cancel, session expiry, resume and
 * foreground. A set of private flags shared by these paths keeps version validation, biometric
 * attempts and button visibility from running twice or flickering. Event subscriptions made in the
 * constructor are released in OnRemoved.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Core.Framework;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using Acr.UserDialogs;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Responses;
using Plugin.Fingerprint.Abstractions;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.PresentationHints;
using ValvaLor.Core.Interfaces;
using ValvaLor.Shared.Contracts.Helpers;

namespace ValvaLor.Core.ViewModels.Login
{
    public class WelcomeViewModel : BaseViewModel<WelcomeModel>
    {
        private readonly IDialogs _userDialogs;
        private readonly IApiConfig _apiConfig;
        private readonly IBioStateMachine _bioStateMachine;
        private readonly IAppVersionService _appVersionService;
        private readonly IConnectivity _connectivity;
        private readonly ILoginStateMachine _loginState;
        private readonly IDeviceModel _deviceService;
        private readonly IAccountModel _accountModel;
        private readonly Config _config;
        private readonly ISignupStateMachine _signupState;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IPlatformService _platformService;
        private readonly IResourceModel _resourceModel;

        /// <summary>
        /// Makes only the first ViewAppeared of this instance run the version check
        /// unconditionally; later appearances recheck only while _appVersionValidated is still
        /// false.
        /// </summary>
        private bool _firstRun = true;
        private bool _autoLogin;
        private bool _bioLogOutRedirect;
        /// <summary>
        /// Reset on each ViewAppeared and set by the first AllDialogsClosed, so closing dialogs
        /// starts biometric login at most once per appearance.
        /// </summary>
        private bool _hasAttemptedAutoLogin;
        /// <summary>
        /// Re-entrancy guard for TryBiometricLogin, read and written only under _bioLock so
        /// concurrent callers see one consistent value.
        /// </summary>
        private bool _biometricRunning;
        /// <summary>
        /// Set once the server returns an OK version status, or from the start when
        /// SkipVersionCheck is on; a failed request leaves it false so the next action retries.
        /// </summary>
        private bool _appVersionValidated;
        /// <summary>
        /// While true, CheckBioButtonVisible leaves BioButtonVisible unchanged.
        /// </summary>
        private bool _blockVisibilityChanges = false;
        private bool _checkForContent;
        private bool _requireUpdate;
        private bool _recommendUpdate;
        private bool _bioButtonVisible;
        private bool _isLoggingIn;
        /// <summary>
        /// Time of the last alert this page showed; CheckToCloseAlerts reads it on resume to close
        /// alerts older than 15 minutes.
        /// </summary>
        private DateTime? _messageShownTimeStamp = null;
        private readonly object _bioLock = new object();

        public DateTime? MessageShownTimeStamp
        {
            get { return _messageShownTimeStamp; }
            set { _messageShownTimeStamp = value; }
        }

        public bool RequireUpdate
        {
            get { return _requireUpdate; }
            set { SetProperty(ref _requireUpdate, value); }
        }

        public bool RecommendUpdate
        {
            get { return _recommendUpdate; }
            set { SetProperty(ref _recommendUpdate, value); }
        }

        public bool BioButtonVisible
        {
            get { return _bioButtonVisible; }
            set { SetProperty(ref _bioButtonVisible, value); }
        }
        public bool IsLoggingIn
        {
            get
            {
                return _isLoggingIn;
            }
            set
            { SetProperty(ref _isLoggingIn, value); }
        }

        public string LogInWithUsernameButtonText
        {
            get
            {
                return _logInWithUsernameButtonText;
            }
            set
            {
                SetProperty(ref _logInWithUsernameButtonText, value);
            }
        }

        /// <summary>
        /// Any authentication type other than Fingerprint, including None, yields the Face ID text;
        /// fingerprint text depends on platform.
        /// </summary>
        public string BioLoginButtonText
        {
            get
            {
                var text = string.Empty;
                if (AuthenticationType == AuthenticationType.Fingerprint)
                {
                    if (_deviceInfo.Platform == ValvaLor.Core.Interfaces.Services.Platform.iOS)
                    {
                        text = GetText("WelcomeLogInTouchID");
                    }
                    else
                    {
                        text = GetText("WelcomeLogInFingerprint");
                    }
                }
                else
                {
                    text = GetText("WelcomeLogInFaceID");
                }

                return text;
            }
        }

        public AuthenticationType AuthenticationType
        {
            get { return _authenticationType; }
            set { SetProperty(ref _authenticationType, value); }
        }

        /// <summary>
        /// Last version status fetched by ValidateAppVersion; ExtractVersionFromResponse reads it
        /// and expects it to be set first.
        /// </summary>
        AppVersionStatusResponse _versionStatus = null;
        private string _logInWithUsernameButtonText = string.Empty;
        private AuthenticationType _authenticationType = AuthenticationType.None;

        /// <summary>
        /// Serialises ValidateAppVersion so that overlapping callers wait, and the later caller
        /// then takes the early return once the first has set _appVersionValidated.
        /// </summary>
        private readonly AsyncLock _asyncLock = new AsyncLock();


        public WelcomeViewModel(IDialogs userDialogs,
            IDeviceModel deviceService,
            IDeviceInfo deviceInfo,
            IApiConfig apiConfig,
            Config config,
            IAppVersionService appVersionService,
            IConnectivity connectivity,
            ILoginStateMachine loginStateMachine,
            IBioStateMachine bioStateMachine,
            ISignupStateMachine signupState,
            IPlatformService platformService,
            IAccountModel accountModel,
            IResourceModel resourceModel) : base(isPreAuthenticatedPage: true)
        {
            _userDialogs = userDialogs;
            _apiConfig = apiConfig;
            _config = config;
            _appVersionService = appVersionService;
            _connectivity = connectivity;
            _bioStateMachine = bioStateMachine;
            _signupState = signupState;
            _deviceService = deviceService;
            _loginState = loginStateMachine;
            _deviceInfo = deviceInfo;
            _platformService = platformService;
            _accountModel = accountModel;
            _resourceModel = resourceModel;
            // Commands are built here, so they exist before any view binds to them.
            PreloadLoginCommand();
            PreloadSignupCommand();
            PreloadBioLoginCommand();
            if (SkipVersionCheck)
            {
                _appVersionValidated = true;
            }
            // Both subscriptions are removed in OnRemoved; without that the state machines would
            // keep calling this page.
            _loginState.TriggerCalled += TriggerCalled;
            _bioStateMachine.PropertyChanged += BioStateMachine_PropertyChanged;
        }

        private void BioStateMachine_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IBioStateMachine.Current)) CheckBioButtonVisible();
        }

        protected override string CaptureId => string.Empty;


        /// <summary>
        /// Handles each login state machine trigger; several blocks can apply to one trigger, and
        /// they run in this order. Being async void, exceptions here are not returned to the caller
        /// that raised the event.
        /// </summary>
        public async void TriggerCalled(LoginTrigger trigger, LoginData data)
        {
            // Errors are shown right away only if the page is visible; otherwise the message is
            // queued until the view appears, so it is not lost while another page is on top.
            if ((trigger == LoginTrigger.LoginFailed || trigger == LoginTrigger.TrustedDeviceInvalid) && data.Error != null && data.Error.IsErrored)
            {
                IsLoggingIn = false;
                if (IsViewModelVisible())
                    await ShowLoginError(data.Error.Message);
                else
                    QueueViewAppearedAction(async () => { await ShowLoginError(data.Error.Message); });
            }

            if (trigger == LoginTrigger.LoginCancelled)
            {
                IsLoggingIn = false;
                _blockVisibilityChanges = false;
                CheckBioButtonVisible();
            }

            // A failed login releases the visibility freeze set by LogInCommand, and the following
            // block then recomputes the button.
            if (trigger == LoginTrigger.LoginFailed)
                _blockVisibilityChanges = false;

            if (trigger == LoginTrigger.Logout || trigger == LoginTrigger.LoginFailed || trigger == LoginTrigger.ValidateBioTrustedDevice)
                CheckBioButtonVisible();

            // When no external launch is pending, a dialog carried in the login data is cleared
            // from the state machine before it is shown, and its time is recorded for
            // CheckToCloseAlerts.
            if (trigger == LoginTrigger.SessionExpired)
            {
                if (!await HandleExternalAppLaunch())
                {
                    var dialog = data.Dialog;
                    if (dialog != null)
                    {
                        await _loginState.DataProcess(loginData => Task.FromResult(loginData.SetDialog(null)));
                        MessageShownTimeStamp = DateTime.UtcNow;
                        await _userDialogs.AlertAsync(
                            message: dialog.Message,
                            title: dialog.Title);
                        _bioLogOutRedirect = false;
                    }
                }
            }

            if (trigger == LoginTrigger.AppResume)
            {
                if (!await HandleExternalAppLaunch())
                {
                    CheckToCloseAlerts();
                }
            }
            // On foreground, biometric login is attempted only while the machine rests on the
            // Welcome state, passing true so the trusted-device validation knows it came from
            // foregrounding.
            if (trigger == LoginTrigger.Foregrounded && _loginState.Current == LoginState.Welcome)
            {
                await TryBiometricLogin(true);
            }
        }

        /// <summary>
        /// Returns true, after closing all alerts and trying biometric login, only when a
        /// post-login navigation is requested, set and still valid; callers then skip their usual
        /// dialog handling.
        /// </summary>
        async Task<bool> HandleExternalAppLaunch()
        {
            if ( // If we need to show post login navigation
                _loginState.HandlePostLoginNavigation &&
                _loginState.PostLoginNavigation != null &&
                // and the post login navigation is still valid
                _loginState.PostLoginNavigation.NavigationIsStillValid()
                )
            {
                // Close all alerts
                _userDialogs.CloseAll();
                // Return User to Welcome page and Authenticate
                await TryBiometricLogin(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The null-conditional makes the comparison false when no time is stored, so nothing is
        /// closed. Example: an alert shown at 10:00 is closed on a resume at 10:20, but one shown
        /// at 10:10 is not. The stamp is cleared either way.
        /// </summary>
        void CheckToCloseAlerts()
        {
            if (MessageShownTimeStamp?.AddMinutes(15) <= DateTime.UtcNow)
            {
                _userDialogs.CloseAll();
            }
            MessageShownTimeStamp = null;
        }

        public override void OnRemoved()
        {
            _loginState.TriggerCalled -= TriggerCalled;
            _bioStateMachine.PropertyChanged -= BioStateMachine_PropertyChanged;
        }

        /// <summary>
        /// Stores navigation parameters that ViewAppeared (auto login, biometric suppression after
        /// a bio logout) and ViewAppearing (text refresh) read later.
        /// </summary>
        public override void Prepare(WelcomeModel parameter)
        {
            _autoLogin = parameter.AutoLogin;
            _bioLogOutRedirect = parameter.BioLogOutRedirect;
            _checkForContent = parameter.CheckContent;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // The account model is reset each time this page initialises, before the API settings
            // are applied.
            _accountModel.Reset();
            IApiConfig.RejoinConditional = ":";
            _apiConfig.UseSimple = _config.ValvaLor.Api.UseSimple;
            if (_apiConfig.UseSimple)
            {
                TrustedHelper.LoadPageEntryStats(_apiConfig);
            }
            // Copies the authentication type from the biometric data only when that machine is
            // Authenticated; otherwise AuthenticationType stays None.
            if (_bioStateMachine.Current == BioState.Authenticated)
                await _bioStateMachine.DataProcess(data => SetAuthenticationType(data));
            CheckBioButtonVisible();
            // Runs after CheckBioButtonVisible because the chosen text depends on
            // BioButtonVisible; it is not recomputed when the button later changes.
            SetLoginButtonText();
        }

        Task<BioData> SetAuthenticationType(BioData data)
        {
            AuthenticationType = data.AuthenticationType;
            return Task.FromResult(data);
        }

        /// <summary>
        /// Subscribes to AllDialogsClosed on each appearance; ViewDisappeared unsubscribes, so the
        /// handler is attached only while the page is shown.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            _hasAttemptedAutoLogin = false;
            _userDialogs.AllDialogsClosed += UserDialogs_AllDialogsClosed;
            CheckBioButtonVisible();
            // If a login is already in progress, the loading indicator is shown and the remaining
            // steps are skipped, so flags stay as they are and no second login starts.
            if (_loginState.Current == LoginState.LoggingIn)
            {
                _userDialogs.ShowLoading();
                return;
            }
            IsLoggingIn = false;
            _blockVisibilityChanges = false;
            CheckBioButtonVisible();
            // The remaining steps run in order: version check, then auto login, then biometric
            // login.
            await NavigationService.ChangePresentation(new MakeTopViewRootHint());
            if (_firstRun || !_appVersionValidated)
            {
                _firstRun = false;
                await ValidateAppVersion(false);
            }

            if (_autoLogin)
            {
                _autoLogin = false;
                LogInCommand.Execute();
            }

            // Biometric login starts here only when no dialog is open and the page was not reached
            // by a biometric logout; otherwise it waits for UserDialogs_AllDialogsClosed. The call
            // is not awaited.
            if (!_userDialogs.HasDialogs && !_bioLogOutRedirect) TryBiometricLogin();
        }

        /// <summary>
        /// Fetches string resources on a background task without awaiting it, so the page appears
        /// at once and the text updates later; only runs when Prepare set CheckContent.
        /// </summary>
        void CheckForTextUpdates()
        {
            if (_checkForContent)
            {
                Task.Run(async () =>
                {
                    var resources = await _resourceModel.GetStringResources();
                    _textProvider.UpdateResources(resources);
                });
            }
        }

        public override void ViewAppearing()
        {
            CheckForTextUpdates();
            base.ViewAppearing();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            IsLoggingIn = false;
            _userDialogs.AllDialogsClosed -= UserDialogs_AllDialogsClosed;
        }

        void UserDialogs_AllDialogsClosed()
        {
            if (!_hasAttemptedAutoLogin) TryBiometricLogin();
            _hasAttemptedAutoLogin = true;
        }

        public IMvxAsyncCommand SignUpCommand { get; private set; }

        /// <summary>
        /// Signup proceeds only when no update is required and the version check, if still pending,
        /// passes.
        /// </summary>
        void PreloadSignupCommand() => SignUpCommand = new MvxAsyncCommand(async () =>
        {
            if (await CanProceedAfterValidation())
            {
                _signupState.Trigger(SignupTrigger.StartSignup); // This line is needed here so that the state machine is reinitialized if the user navigates away and back to the welcome page
                await NavigationService.Navigate<ViewModels.Signup.SignupViewModel>();
            }
        });

        public IMvxAsyncCommand BioLoginCommand { get; private set; }

        /// <summary>
        /// Returns false after showing the no-connection alert, which also stamps
        /// MessageShownTimeStamp.
        /// </summary>
        async Task<bool> CheckConnectivity()
        {
            var isConnected = true;
            if (!_connectivity.IsConnected)
            {
                await ShowNoConnectionMessage();
                isConnected = false;
            }

            return isConnected;
        }

        private async Task ShowNoConnectionMessage()
        {
            MessageShownTimeStamp = DateTime.UtcNow;
            await _userDialogs.AlertAsync(
                message: GetText("Shared", "NoConnectionError"),
                title: GetText("Shared", "NoConnectionTitle"));
        }

        void PreloadBioLoginCommand()
        {
            BioLoginCommand = new MvxAsyncCommand(async () =>
            {
                // Connectivity is checked here, and again inside TryBiometricLogin.
                if (!await CheckConnectivity()) return;
                await TryBiometricLogin();
            });
        }

        /// <summary>
        /// A required update always blocks and re-shows its prompt. Otherwise the version check
        /// runs only if still unvalidated, with onlyCheckRequired true so a recommended-update
        /// prompt never blocks the action.
        /// </summary>
        async Task<bool> CanProceedAfterValidation()
        {
            var canProceedAfterValidation = true;
            if (RequireUpdate)
            {
                await RequiresUpdate();
                return false;
            }
            if (!_appVersionValidated) canProceedAfterValidation = await ValidateAppVersion(true);
            return canProceedAfterValidation;
        }

        void PreloadLoginCommand() => LogInCommand = new MvxAsyncCommand(async () =>
        {
            try
            {
                IsLoggingIn = true;
                _userDialogs.ShowLoading();
                // Login starts only from a resting state. Any other state, or no connection, clears
                // IsLoggingIn.
                if ((_loginState.Current == LoginState.Welcome || _loginState.Current == LoginState.BioTrustedDeviceValidationSuccess || _loginState.Current == LoginState.LoginFailed) && await CheckConnectivity())
                {
                    if (await CanProceedAfterValidation())
                    {
                        // Freezes the biometric button while the state machines move through
                        // Logout and Login, so the intermediate states do not flicker it. A failed or
                        // cancelled login, or this page appearing outside a login, resets this flag.
                        _blockVisibilityChanges = true;
                        if (_bioStateMachine.Current == BioState.Authenticated)
                            _bioStateMachine.Trigger(BioTrigger.AuthenticationCancelled);
                        // Logout and Login are fired back to back: the logout keeps the device
                        // untrusted-flag false, forgets SSO and skips loading, then the login
                        // switches to the SDK type with a cleared session.
                        _loginState.Trigger(LoginTrigger.Logout, loginData => Task.FromResult(loginData.UntrustDevice(false).SetForgetSso(true).SetIgnoreLoading(true)));
                        _loginState.Trigger(LoginTrigger.Login, loginData => Task.FromResult(loginData.ChangeType(LoginType.SDK).SetSession(null)));
                    }
                    else
                    {
                        IsLoggingIn = false;
                    }
                }
                else
                {
                    IsLoggingIn = false;
                }
            }
            finally
            {
                // The loading indicator is hidden on every path, including when a state check or
                // validation throws.
                _userDialogs.HideLoading();
            }
        });

        public IMvxAsyncCommand LogInCommand { get; private set; }

        /// <summary>
        /// Hides loading first so the error is not covered by a spinner, then passes the message
        /// through the log service with a shared fallback text key.
        /// </summary>
        async Task ShowLoginError(string message)
        {
            _userDialogs.HideLoading();

            await _logService.ShowError(this, CaptureId, message, ErrorType.Login_WelcomeShowLoginErrorMessage, "Shared",
                "GenericAPIError");
        }

        /// <summary>
        /// Only one run at a time: a second caller returns at once while the flag is set. An
        /// Authorized biometric machine is first moved on with StartupAuthentication; only an
        /// Authenticated one continues. Each return path below releases the flag.
        /// </summary>
        public async Task TryBiometricLogin(bool foregrounded = false)
        {
            lock (_bioLock)
            {
                if (_biometricRunning) return;
                _biometricRunning = true;
            }
            if (_bioStateMachine.Current == BioState.Authorized)
                _bioStateMachine.Trigger(BioTrigger.StartupAuthentication);
            if (_bioStateMachine.Current != BioState.Authenticated)
            {
                CheckBioButtonVisible();
                ReleaseBioLock();
                return;
            }
            if (!await CheckConnectivity())
            {
                ReleaseBioLock();
                return;
            }
            // Biometric use is enabled on the API config before validation and the trusted-device
            // trigger, which is awaited so the flag stays held until it finishes.
            _apiConfig.EnableBio = true;
            if (await CanProceedAfterValidation())
            {
                await _loginState.TriggerAsync(LoginTrigger.ValidateBioTrustedDevice, loginData => Task.FromResult(loginData.SetForegrounded(foregrounded)));
            }
            ReleaseBioLock();
        }

        private void ReleaseBioLock()
        {
            lock (_bioLock)
            {
                _biometricRunning = false;
            }
        }

        void UpdateDialogContentConfigHelper(
            ConfirmConfig confirmConfig,
            string titleString,
            string messageString,
            string okButtonString,
            string cancelButtonString)
        {
            confirmConfig.Title = titleString;
            confirmConfig.Message = messageString;
            confirmConfig.OkText = okButtonString;
            confirmConfig.CancelText = cancelButtonString;
        }

        /// <summary>
        /// Sets RequireUpdate before CheckBioButtonVisible so the button hides; the prompt only
        /// offers the update link, and RequireUpdate stays true so later actions keep being
        /// blocked.
        /// </summary>
        public async Task RequiresUpdate()
        {
            RequireUpdate = true;
            _userDialogs.HideLoading();
            CheckBioButtonVisible();
            var openUpdateUrl = await _userDialogs.ConfirmAsync(new ConfirmConfig
            {
                OkText = GetText("UpdateButton"),
                Message = GetText("RequiredUpdate"),
                Title = GetText("RequiredTitle")
            });

            if (openUpdateUrl)
            {
                _platformService.OpenUri(_config.ValvaLor.Development.UpdateUrl);
            }
        }

        /// <summary>
        /// Declining the recommended update sets SkipRecommendedUpdate, so ValidateAppVersion will
        /// not offer it again, and then starts biometric login without awaiting it.
        /// </summary>
        public async Task RecommendedUpdate()
        {
            RecommendUpdate = true;
            _userDialogs.HideLoading();
            var openUpdateUrl = await _userDialogs.ConfirmAsync(new ConfirmConfig
            {
                OkText = GetText("UpdateButton"),
                Message = GetText("RecommendedUpdate"),
                Title = GetText("RecommendedTitle")
            });

            if (openUpdateUrl)
            {
                _platformService.OpenUri(_config.ValvaLor.Development.UpdateUrl);
            }
            else
            {
                _appVersionService.SkipRecommendedUpdate = true;
                TryBiometricLogin();
            }
        }

        private void SetLoginButtonText()
        {
            if (BioButtonVisible == true)
            {
                LogInWithUsernameButtonText = GetText("WelcomeLogInUsername");
            }
            else
            {
                LogInWithUsernameButtonText = GetText("WelcomeLogInButton");
            }
        }

        /// <summary>
        /// The button shows only when biometrics are Authenticated, the login machine is in one of
        /// four resting states, and no update is required. Example: Authenticated and Welcome gives
        /// true, but Authenticated and LoggingIn gives false.
        /// </summary>
        public void CheckBioButtonVisible()
        {
            if (!_blockVisibilityChanges)
                BioButtonVisible = _bioStateMachine.Current == BioState.Authenticated
                                   && (_loginState.Current == LoginState.Welcome
                                       || _loginState.Current == LoginState.Unauthenticated
                                       || _loginState.Current == LoginState.LoginStart
                                       || _loginState.Current == LoginState.BioTrustedDeviceValidationSuccess)
                                       && !RequireUpdate;
        }

        public bool SkipVersionCheck => _config.ValvaLor.Development.SkipAppVersionCheck;

        private Version Parse(string version)
        {
            // To support version numbers with more than 4 segments,
            // truncate the remainder after the fourth segment.
            if (string.IsNullOrEmpty(version))
                return null;
            bool hasDots = version.Split('.').Length >= 4;
            if (hasDots)
            {
                int maxNumbers = 4;
                version = version.Substring(0, version.TakeWhile(c => (maxNumbers -= (c == '.' ? 1 : 0)) > 0).Count());
            }
            return Version.Parse(version);
        }

        /// <summary>
        /// Reads the minimum and current version for this platform and keeps only the text before
        /// the first space, so "2.5.1 (300)" becomes "2.5.1". Returns false with both outputs null
        /// when either field is empty or the platform is neither iOS nor Android.
        /// </summary>
        private bool ExtractVersionFromResponse(out Version remoteMinVersion, out Version remoteVersion)
        {
            bool extracted = true;
            string[] minVersionParts = null;
            string[] currentVersionParts = null;

            if (_deviceInfo.Platform == ValvaLor.Core.Interfaces.Services.Platform.iOS)
            {
                if (string.IsNullOrEmpty(_versionStatus.MinimumIosVersion) ||
                    string.IsNullOrEmpty(_versionStatus.CurrentIosVersion))
                {
                    extracted = false;
                }
                else
                {
                    minVersionParts = _versionStatus.MinimumIosVersion.Split(' ');
                    currentVersionParts = _versionStatus.CurrentIosVersion.Split(' ');
                }
            }
            else if (_deviceInfo.Platform == ValvaLor.Core.Interfaces.Services.Platform.Android)
            {
                if (string.IsNullOrEmpty(_versionStatus.MinimumAndroidVersion) ||
                    string.IsNullOrEmpty(_versionStatus.CurrentAndroidVersion))
                {
                    extracted = false;
                }
                else
                {
                    minVersionParts = _versionStatus.MinimumAndroidVersion.Split(' ');
                    currentVersionParts = _versionStatus.CurrentAndroidVersion.Split(' ');
                }
            }

            if (extracted && minVersionParts != null && minVersionParts.Count() > 0 && currentVersionParts != null && currentVersionParts.Count() > 0)
            {
                remoteMinVersion = Parse(minVersionParts[0]);
                remoteVersion = Parse(currentVersionParts[0]);
            }
            else
            {
                extracted = false;
                remoteMinVersion = null;
                remoteVersion = null;
            }

            return extracted;
        }

        private async Task<bool> ValidateAppVersion(bool onlyCheckRequired = false)
        {
            var canProceedAfterValidation = true;
            using (await _asyncLock.LockAsync())
            {
                // Skipped checks, no connection and an already validated version all return early;
                // the result is then false only if a required update was found earlier.
                if (SkipVersionCheck || !_connectivity.IsConnected || _appVersionValidated)
                {
                    if (RequireUpdate) return false;
                    return true;
                }

                Version localVersion = Parse(_deviceInfo.AppVersion);
                Version remoteMinVersion = null;
                Version remoteVersion = null;

                _versionStatus = await _deviceService.GetAppVersionStatus();

                // Any OK response marks the version as validated, even when the platform fields
                // cannot be read, in which case the app proceeds.
                if (_versionStatus?.StatusCode == HttpStatusCode.OK)
                {
                    _appVersionValidated = true;

                    if (ExtractVersionFromResponse(out remoteMinVersion, out remoteVersion) == false)
                    {
                        return true;
                    }

                    if (remoteMinVersion != null && remoteVersion != null)
                    {
                        // Example: local 2.0 with minimum 2.1 requires an update. Local 2.1 with
                        // minimum 2.0 and current 2.3 recommends one, unless it was skipped or
                        // only required updates are checked. The first condition excludes the
                        // second, so at most one prompt appears.
                        if (localVersion < remoteMinVersion)
                        {
                            canProceedAfterValidation = false;
                            await RequiresUpdate();
                        }

                        if (localVersion >= remoteMinVersion && localVersion < remoteVersion && !_appVersionService.SkipRecommendedUpdate && !onlyCheckRequired)
                        {
                            canProceedAfterValidation = false;
                            await RecommendedUpdate();
                        }
                    }
                }
                else
                {
                    // A non-OK or missing response blocks the action and leaves the version
                    // unvalidated for a retry; the no-connection alert is not shown when the
                    // status is ServiceUnavailable.
                    canProceedAfterValidation = false;
                    if (_versionStatus?.StatusCode != HttpStatusCode.ServiceUnavailable) await ShowNoConnectionMessage();
                }
            }
            return canProceedAfterValidation;
        }
    }
}
