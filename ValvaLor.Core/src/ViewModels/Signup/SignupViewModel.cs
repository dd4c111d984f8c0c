/*
 * Hosts the web signup flow in a web view and turns its outcome into login steps. The constructor
 * builds the start URL or URLs from config and the device store's session id. OnNavigating reads
 * each navigation's query string, records tokens and a NextStep, and fires the matching signup
 * trigger. Dismiss acts on that recorded step later: it logs in with the prospect token, logs in
 * with the decoded SSO token, or closes the view. LogIn sends a partner login request and maps the
 * response or its error code onto login state machine triggers, so OnNavigating must record an
 * outcome before Dismiss runs.
 */
using System;
using System.Net;
using System.Web;
using Newtonsoft.Json;
using MvvmCross.Commands;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Auth;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Framework;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.ViewModels.Signup
{
    public class SignupViewModel : BaseViewModel, IWebViewModel
    {
        private readonly Config _config;
        private readonly IDeviceStore _deviceStore;
        private readonly ILoginModel _loginService;
        private readonly IAuthenticationStateManager _authenticationStateManager;
        private readonly IDialogs _userDialogs;
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;
        private readonly ISignupStateMachine _signupState;

        public string InitialUri { get; set; }
        public string SecondaryUri { get; set; }

        /// <summary>
        /// Set by OnNavigating and read by Dismiss. Its default is FinishedSignup, the enum's first
        /// member, so a Dismiss with no recognised navigation runs LogIn with null tokens; the
        /// empty device token then sends it straight to RedirectToLogin.
        /// </summary>
        private NextStep _nextStep;

        /// <summary>
        /// Filled from the deviceToken query parameter by both the token and ssotoken outcomes, and
        /// required by LogIn, which stores it and sends it in the request.
        /// </summary>
        private string _deviceToken;
        private string _prospectToken;
        private string _ssoToken;
        /// <summary>
        /// Kept as the raw query value so LogIn can build a new PostVerificationModel from it when
        /// the server asks for OTP verification.
        /// </summary>
        private string _isTrusted;

        public virtual string Username => _config.ValvaLor.Development.JoinUrlP1;
        public virtual string Password => _config.ValvaLor.Development.JoinUrlP2;

        private bool _canGoBack;

        public bool ShowsNavigationHeader => false;

        public bool ShowsBottomBackButton => true;

        protected override string CaptureId => string.Empty;

        public SignupViewModel(Config config, IDeviceStore deviceStore, ILoginModel loginService, IAuthenticationStateManager authenticationStateManager, IDialogs userDialogs, ILoginStateMachine loginState, ISignupStateMachine signupState, IBioStateMachine bioState, ILogService logService)
            : base(null, logService, null, null, true)
        {
            _config = config;
            _deviceStore = deviceStore;
            _loginService = loginService;
            _authenticationStateManager = authenticationStateManager;
            _userDialogs = userDialogs;
            _loginState = loginState;
            _signupState = signupState;
            _bioState = bioState;

            // Both URL forms append "&sessionId=" with string.Format, so the configured part must
            // already carry a query string. Example: join URL J with no secondary part and session
            // S gives InitialUri "J&sessionId=S"; with secondary part P, InitialUri is J unchanged
            // and SecondaryUri is "P&sessionId=S".
            var sessionId = _deviceStore.SessionId;
            var url = _config.ValvaLor.WebWrapUrls.JoinUrl;
            var secondJoinUrlPart = _config.ValvaLor.WebWrapUrls.SecondaryJoinUrl;
            
            if (!string.IsNullOrEmpty(secondJoinUrlPart))
            {
                InitialUri = url;
                SecondaryUri = string.Format("{0}&sessionId={1}", secondJoinUrlPart, sessionId);
            }
            else
            {
                InitialUri = string.Format("{0}&sessionId={1}", url, sessionId);
            }
        }

        public bool CanGoBack
        {
            get { return _canGoBack; }
            set
            {
                SetProperty(ref _canGoBack, value);
            }
        }

        private IMvxAsyncCommand _backCommand;
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            // The signup machine is told of the cancel before the base back navigation runs.
            _signupState.Trigger(SignupTrigger.SignupCancelled);
            await base.BackCommand.ExecuteAsync();
        }));

        public bool OnNavigating(string uri)
        {
            // new Uri throws for a relative or malformed uri, so the web view must pass absolute
            // URIs; ParseQueryString yields null for any absent key, which the null checks below
            // rely on.
            var query = new Uri(uri).Query;
            var parameters = HttpUtility.ParseQueryString(query);

            // isTrusted is read first so the parsed flag is attached to whichever outcome matches
            // below; without it the flag stays TrustedFlag.No.
            var isTrustedString = parameters["isTrusted"];
            TrustedFlag trusted = TrustedFlag.No;
            if (isTrustedString != null)
            {
                _isTrusted = isTrustedString;
                var model = new PostVerificationModel(isTrustedString);
                trusted = model.IsTrusted;
            }

            // The checks run in a fixed order and the first match wins: token, then
            // display=returnlogin, then signupStillProcessing=true, then ssotoken. Each match
            // returns false; any other URI returns true. Example: a query of only
            // display=returnlogin sets PromptForLogin, fires SignupFailed with DuplicateSSN and
            // returns false.
            var token = parameters["token"];
            if (token != null)
            {
                _nextStep = NextStep.FinishedSignup;
                _prospectToken = token;
                // deviceToken may be absent, leaving null here; LogIn then redirects instead of
                // calling the server.
                _deviceToken = parameters["deviceToken"];
                _signupState.Trigger(SignupTrigger.SignupSuccess, data => Task.FromResult(new SignupData(SignupResult.Completed, trusted)));

                return false;
            }

            var displayValue = parameters["display"];
            // Compared by exact, case-sensitive string equality, as is the signupStillProcessing
            // check.
            if (displayValue == "returnlogin")
            {
                _nextStep = NextStep.PromptForLogin;
                _signupState.Trigger(SignupTrigger.SignupFailed, data => Task.FromResult(new SignupData(SignupResult.DuplicateSSN, trusted)));

                return false;
            }

            var stillProcessingValue = parameters["signupStillProcessing"];
            if (stillProcessingValue == "true")
            {
                _nextStep = NextStep.PromptForLogin;
                _signupState.Trigger(SignupTrigger.SignupFailed, data => Task.FromResult(new SignupData(SignupResult.PendingBackgroundCompletion, trusted)));

                return false;
            }

            var renteraToken = parameters["ssotoken"];
            if (renteraToken != null)
            {
                _nextStep = NextStep.RenteraAlreadyExists;
                // Stored still encoded; OnRenteraAlreadyExists decodes it only when Dismiss runs.
                _ssoToken = renteraToken;
                _deviceToken = parameters["deviceToken"];
                _signupState.Trigger(SignupTrigger.SignupSuccess, data => Task.FromResult(new SignupData(SignupResult.IdAlreadyExists, trusted)));

                return false;
            }
            
            return true;
        }

        public void OnWebViewNavigated()
        {
            // Don't care
        }

        public async Task Dismiss()
        {
            // Only the recorded step drives this; the tokens stay in their fields, so calling
            // Dismiss again repeats the same action.
            switch (_nextStep)
            {
                case NextStep.FinishedSignup:
                    await OnFinishedSignup();
                    break;

                case NextStep.PromptForLogin:
                    RedirectToLogin();
                    break;

                case NextStep.RenteraAlreadyExists:
                    await OnRenteraAlreadyExists();
                    break;
            }
        }

        private async Task OnFinishedSignup()
        {
            await LogIn(_prospectToken, true);
        }

        private async Task LogIn(string token, bool isProspectToken)
        {
            // Loading stays visible until the response arrives; each early exit goes through
            // RedirectToLogin, which hides it.
            _userDialogs.ShowLoading();

            if (!String.IsNullOrEmpty(_deviceToken))
            {
                // The store is wiped before the device token is saved, so the new token is the
                // only value kept; reversing the two would erase it.
                _deviceStore.WipeStore();
                _deviceStore.SaveValue(_deviceStore.Keys.DeviceToken, _deviceToken);
            }
            else
            {
                RedirectToLogin();
                return;
            }

            // A prospect token uses grant type "prospect" and fills ProspectToken; any other token
            // uses "partnersso" and fills PartnerToken. The device token is sent in both cases.
            var loginRequest = new PartnerLoginRequest
            {
                GrantType = isProspectToken ? "prospect" : "partnersso",
                Scope = "customer offline_access",
                DeviceToken = _deviceToken
            };

            if (isProspectToken)
            {
                loginRequest.ProspectToken = token;
            }
            else
            {
                loginRequest.PartnerToken = token;
            }

            var response = await _loginService.PartnerLogin(loginRequest);

            _userDialogs.HideLoading();
           
            if (response != null)
            {
                // A non-empty Error holds a JSON AuthenticationError; if it fails to parse, the
                // failure is logged and the user is sent back without touching either state
                // machine.
                if (!String.IsNullOrEmpty(response.Error))
                {
                    AuthenticationError results = null;
                    try
                    {
                        results = JsonConvert.DeserializeObject<AuthenticationError>(response.Error);
                    }
                    catch (JsonException ex)
                    {
                        _logService.LogCommand(this, "Signup", ex.Message, FunctionalLoggingEventType.failed, "Failed to parse partner login response. Redirecting user to login.");
                        RedirectToLogin();
                        return;
                    }

                    // Both machines are started before any outcome trigger, the same order the
                    // token success path below uses.
                    _loginState.Trigger(LoginTrigger.StartLogin);
                    _signupState.Trigger(SignupTrigger.StartLogin);

                    // An OK status with an error body is still treated as a login that continues
                    // as pre-authenticated.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        _loginState.Trigger(LoginTrigger.LoginSuccess);
                        _loginState.Trigger(LoginTrigger.PreAuthenticated);
                    }
                    else
                    {
                        // Cleared first so the check after the switch can tell failing codes,
                        // which set a message, from codes that move on to a further login step and
                        // leave it empty.
                        ErrorMessage = "";

                        switch (results.Code)
                        {
                            // Codes 22001 and 22002 lead to OTP verification with the phone data
                            // from the error's Params; the trusted flag is added only when an
                            // isTrusted value was seen during signup.
                            case 22001:
                            case 22002:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);

                                if (!String.IsNullOrEmpty(_isTrusted))
                                {
                                    var model = new PostVerificationModel(_isTrusted);
                                    _loginState.Trigger(LoginTrigger.VerifyOtp, data => Task.FromResult(data.SetTrustedFlag(model.IsTrusted).SetPrimaryPhone(results.Params.PrimaryPhone).SetPhoneOptions(results.Params.PhoneOptions)));
                                }
                                else
                                {
                                    _loginState.Trigger(LoginTrigger.VerifyOtp, data => Task.FromResult(data.SetPrimaryPhone(results.Params.PrimaryPhone).SetPhoneOptions(results.Params.PhoneOptions)));
                                }
                                break;

                            case 23000:
                                _loginState.Trigger(LoginTrigger.LoginFailed, data => Task.FromResult(data.LoginFailure(LoginFailure.PassphraseClash, results.Params.TriesRemaining)));
                                // TriesRemaining is passed to the state machine and also shown in
                                // the message.
                                ErrorMessage = $"The credentials entered were invalid. {results.Params.TriesRemaining} tries remaining until your account is locked.";
                                break;

                            case 20002:
                                _loginState.Trigger(LoginTrigger.LoginFailed, data => Task.FromResult(data.LoginFailure(LoginFailure.PassphraseClash, null)));
                                // The server message's CUSTOMER_SERVICE_PHONE placeholder is
                                // replaced by the shared support phone text.
                                ErrorMessage = results.Message.Replace("{{CUSTOMER_SERVICE_PHONE}}", _textProvider.GetText("Shared", "SupportPhoneNumber"));
                                break;

                            case 25001:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                // Codes 25001 and 23003 both mark success; they differ in the
                                // trigger and the first-time flag passed on.
                                _loginState.Trigger(LoginTrigger.AskSecurityQuestions, data => Task.FromResult(data.IsFirstTime(true)));
                                break;

                            case 23003:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.QAReset, data => Task.FromResult(data.IsFirstTime(false)));
                                break;

                            case 25002:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.AskBSAQuestions);
                                break;

                            case 25003:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                // For 25003 and 26001 the BioCheck trigger is followed by a direct
                                // BioCheck call with the bio machine's current state; the bool
                                // matches the first-time flag given to the trigger.
                                _loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(true)));
                                _loginState.BioCheck(_bioState.Current, true);
                                break;

                            case 26001:
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(false)));
                                _loginState.BioCheck(_bioState.Current, false);
                                break;

                            case 28000:
                                _loginState.Trigger(LoginTrigger.LoginFailed, data => Task.FromResult(data.LoginFailure(LoginFailure.PartnerServiceUnavailable, null)));
                                ErrorMessage = results.Message;
                                break;

                            case 28001:
                                _loginState.Trigger(LoginTrigger.LoginFailed, data => Task.FromResult(data.LoginFailure(LoginFailure.PartnerValidationFailed, null)));
                                ErrorMessage = results.Message;
                                break;

                            case 20017:
                                _loginState.Trigger(LoginTrigger.LoginFailed, data => Task.FromResult(data.LoginFailure(LoginFailure.PersonRestricted, null)));
                                ErrorMessage = results.Message;
                                break;

                            default:
                                _loginState.Trigger(LoginTrigger.LoginFailed, data => Task.FromResult(data.LoginFailure(LoginFailure.Unknown, null)));
                                // Unrecognised codes build a generic signup message and also show
                                // the error through the log service before it is stored.
                                var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, response, ErrorType.Signup_Other, "Shared", "GenericAPIError", null);
                                await _logService.ShowError(this, CaptureId, response, ErrorType.Signup_Other, "Shared", "GenericAPIError", null, true);
                                ErrorMessage = message;
                                break;
                        }

                        // Only failing codes redirect; the success-type codes leave the user on
                        // the flow the login machine now drives.
                        if (ErrorMessage != "")
                        {
                            RedirectToLogin();
                        }
                    }
                }
                else if (string.IsNullOrEmpty(response?.AccessToken) || string.IsNullOrEmpty(response?.RefreshToken))
                {
                    RedirectToLogin();
                }
                else
                {
                    _loginState.Trigger(LoginTrigger.StartLogin);
                    _signupState.Trigger(SignupTrigger.StartLogin);

                    // The session built from the two tokens is handed to the login machine with
                    // the success trigger, then PreAuthenticated follows.
                    _loginState.Trigger(LoginTrigger.LoginSuccess, data => Task.FromResult(data.SetSession(new SessionModel
                    {
                        AccessToken = response.AccessToken,
                        RefreshToken = response.RefreshToken
                    })));

                    _loginState.Trigger(LoginTrigger.PreAuthenticated);
                }
            }
            else
            {
                RedirectToLogin();
            }
        }

        private void RedirectToLogin()
        {
            // Hides loading first because it is called from inside LogIn while the loading dialog
            // may still be up, then closes this view model.
            _userDialogs.HideLoading();
            NavigationService.Close();
        }

        private async Task OnRenteraAlreadyExists()
        {
            // The SSO token arrives Base64-encoded; it is decoded to UTF-8 text and sent as the
            // partner token. Invalid Base64 makes Convert.FromBase64String throw FormatException.
            var decodedTokenByteArray = Convert.FromBase64String(_ssoToken);
            var decodedToken = System.Text.Encoding.UTF8.GetString(decodedTokenByteArray);

            await LogIn(decodedToken, false);
        }

        /// <summary>
        /// Recorded outcome of the web signup that Dismiss acts on; FinishedSignup, listed first,
        /// is also the default value.
        /// </summary>
        private enum NextStep
        {
            FinishedSignup,
            PromptForLogin,
            RenteraAlreadyExists
        }
    }
}
