/*
 * Hosts an ID recovery web page and turns its redirects into a login, signup or device-trust flow.
 * The constructor builds the start URI from device store values. OnNavigating watches each
 * navigation for a destination query parameter and records the matching next step, which Dismiss
 * later acts on. The login and signup redirects drive the login and signup state machines and
 * navigate away. Device trust runs a partner sign-in and maps its response, whether success or a
 * coded error, onto login state machine triggers. Failures along that path fall back to the login
 * redirect.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models.Auth;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Signup;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using static ValvaLor.Core.Helpers.ErrorMessageHandler;

namespace ValvaLor.Core.ViewModels.IdRecovery
{
    public class IdRecoveryViewModel : BaseViewModel, IWebViewModel
    {
        #region Vars

        private readonly Config                _config;
        private readonly ILoginStateMachine    _loginState;
        private readonly IBioStateMachine      _bioState;
        private readonly ISignupStateMachine   _signupState;
        private readonly ILoginModel           _loginModel;
        private readonly IDialogs              _userDialogs;

        /// <summary>
        /// Query parameter names for the start URI and the incoming redirect. The last three are
        /// the destination values that OnNavigating compares against, case-sensitively.
        /// </summary>
        private const string LoginEmail = "loginEmail";
        private const string PartnerId = "partnerId";
        private const string DeviceToken = "deviceToken";
        private const string Destination = "destination";
        private const string Login = "login";
        private const string Signup = "signup";
        private const string DeviceTrust = "devicetrust";

        /// <summary>
        /// The follow-up step chosen by OnNavigating. PromptForLogin is the first member and so the
        /// default, which means a Dismiss before any destination was seen redirects to login.
        /// </summary>
        private enum NextStep
        {
            PromptForLogin,
            PromptForDeviceTrust,
            PromptForSignup
        }

        private NextStep _nextStep;

        #endregion

        #region Props

        /// <summary>
        /// The start page of the web view, set once in the constructor.
        /// </summary>
        public string InitialUri { get; set; }

        public string SecondaryUri { get; set; }

        /// <summary>
        /// Fixed answers for the web view host: no credentials to fill in, and no header or bottom
        /// back button.
        /// </summary>
        public string Username => "";

        public string Password => "";

        public bool ShowsNavigationHeader => false;

        public bool ShowsBottomBackButton => false;

        public bool CanGoBack { get; set; }

        protected override string CaptureId => "";

        #endregion

        #region Ctors

        /// <summary>
        /// Only the device store is passed to the base constructor; the _deviceStore read below
        /// comes from the base.
        /// </summary>
        public IdRecoveryViewModel(
            Config config,
            ILoginStateMachine loginState,
            ISignupStateMachine signupState,
            IDeviceStore deviceStore,
            IDialogs userDialogs,
            ILoginModel loginModel,
            IBioStateMachine bioState)
            : base(null, null, deviceStore, null, true)
        {
            _config = config;
                
            _loginState = loginState;
            
            _bioState = bioState;

            _signupState = signupState;

            _userDialogs = userDialogs;

            _loginModel = loginModel;
            
            CanGoBack = false;

            // Only the email is URL-encoded; the token and user id are appended raw. With token
            // abc, email "j doe" and user id 42, the IdRecovery address is followed by
            // ?deviceToken=abc&loginEmail=j+doe&partnerId=42.
            InitialUri = _config.ValvaLor.Content.IdRecovery + "?" +
                         DeviceToken + "=" + _deviceStore.DeviceToken + "&" +
                         LoginEmail + "=" + System.Net.WebUtility.UrlEncode(_deviceStore.UserEmail) + "&" +
                         PartnerId + "=" + _deviceStore.UserId;
        }

        #endregion

        /// <summary>
        /// Expects an absolute URI, because new Uri throws on a relative or malformed one. A URI
        /// carrying a destination parameter returns false, and if the value is login, signup or
        /// devicetrust it also sets _nextStep. An unknown value still returns false but keeps the
        /// previous step. URIs without the parameter return true.
        /// </summary>
        public bool OnNavigating(string uri)
        {
            var queryString = new Uri(uri).Query;
            // Repeated keys come back comma-joined, so ?destination=login&destination=signup
            // yields "login,signup", which matches no case.
            var queryDict = System.Web.HttpUtility.ParseQueryString(queryString);
            var destination = queryDict[Destination];
            if (destination != null)
            {
                switch (destination)
                {
                    case Login:
                        _nextStep = NextStep.PromptForLogin;
                        break;
                    case Signup:
                        _nextStep = NextStep.PromptForSignup;
                        break;
                    case DeviceTrust:
                        _nextStep = NextStep.PromptForDeviceTrust;
                        break;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Acts on the last step recorded by OnNavigating and does not clear it, so a second call
        /// repeats the same redirect.
        /// </summary>
        public async Task Dismiss()
        {
            switch (_nextStep)
            {
                case NextStep.PromptForLogin:
                    await RedirectToLogin();
                    break;
                
                case NextStep.PromptForDeviceTrust:
                    await RedirectToDeviceTrust();
                    break;
                
                case NextStep.PromptForSignup:
                    await RedirectToSignup();
                    break;
            }
        }

        public void OnWebViewNavigated()
        {
        }

        #region Navigation

        /// <summary>
        /// Cancels the login flow in the state machine before closing this page. This is the shared
        /// fallback for every failed sign-in path below.
        /// </summary>
        private async Task RedirectToLogin()
        {
            _loginState.Trigger(LoginTrigger.LoginCancelled);

            await NavigationService.Close();
        }

        /// <summary>
        /// Device trust is attempted through a partner sign-in with the stored tokens.
        /// </summary>
        private async Task RedirectToDeviceTrust()
        {
            await LogIn();
        }

        /// <summary>
        /// Cancels login and starts signup before navigating. The recovery page is removed only
        /// after Navigate has completed.
        /// </summary>
        private async Task RedirectToSignup()
        {
            _loginState.Trigger(LoginTrigger.LoginCancelled);

            _signupState.Trigger(SignupTrigger.StartSignup);

            await this.NavigationService.Navigate<SignupViewModel>();
            NavigationService.RemovePreviousPage(typeof(IdRecoveryViewModel));
        }

        #endregion

        /// <summary>
        /// Both the partner token and the device token must be non-empty; otherwise the user goes
        /// to login without a network call. The request uses the partnersso grant with the customer
        /// and offline_access scopes.
        /// </summary>
        private async Task LogIn()
        {
            if (string.IsNullOrEmpty(_deviceStore.ParterToken))
            {
                await RedirectToLogin();
                return;
            }

            if (string.IsNullOrEmpty(_deviceStore.DeviceToken))
            {
                await RedirectToLogin();
                return;
            }
                
            // The finally block hides the loading dialog even when PartnerLogin throws; the
            // exception still propagates out of this method.
            _userDialogs.ShowLoading();

            AuthenticateResponse response;
            try
            {
                var loginRequest = new PartnerLoginRequest
                {
                    GrantType = "partnersso",
                    Scope = "customer offline_access",
                    DeviceToken = _deviceStore.DeviceToken,
                    PartnerToken = _deviceStore.ParterToken
                };

                response = await _loginModel.PartnerLogin(loginRequest);
            }
            finally
            {
                _userDialogs.HideLoading();
            }

            // A null response counts as failure and redirects to login through the final else.
            if (response != null)
            {
                // A non-empty Error holds a JSON AuthenticationError. If it cannot be parsed, the
                // failure is logged and the user is sent to login before any state machine trigger
                // fires.
                if (!string.IsNullOrEmpty(response.Error))
                {
                    AuthenticationError results = null;
                    try
                    {
                        results = JsonConvert.DeserializeObject<AuthenticationError>(response.Error);
                    }
                    catch (JsonException e)
                    {
                        _logService.LogCommand(this, "Signup", e.Message, FunctionalLoggingEventType.failed, "Failed to parse partner login response. Redirecting user to login.");
                        await RedirectToLogin();
                        return;
                    }

                    // Both state machines enter their login flow before the status code is
                    // examined, so every branch below starts from that state.
                    _loginState.Trigger(LoginTrigger.StartLogin);
                    _signupState.Trigger(SignupTrigger.StartLogin);
                    // An OK status with an error body is still treated as success and
                    // pre-authenticates without reading the error code.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        _loginState.Trigger(LoginTrigger.LoginSuccess);

                        _loginState.Trigger(LoginTrigger.PreAuthenticated);
                    }
                    else
                    {
                        // Cleared here so that the check after the switch sees only a message set
                        // by this switch. The codes that move on to OTP, security questions, BSA
                        // questions or the bio check leave it empty and do not redirect.
                        ErrorMessage = "";
                        switch (results.Code)
                        {
                            case (int)AuthenticationError.AuthError.LoginNotFound:
                                // Login not found, verify with a one-time passcode
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                
                                // Copies the primary phone and the phone options from the error
                                // params into the trigger data.
                                _loginState.Trigger(LoginTrigger.VerifyOtp, data =>
                                {
                                    data = data.SetPrimaryPhone(results.Params.PrimaryPhone);
                                    data = data.SetPhoneOptions(results.Params.PhoneOptions);

                                    return Task.FromResult(data);
                                });
                                break;
                            case (int)AuthenticationError.AuthError.IncorrectLogin:
                                // Incorrect login, display number of tries remaining
                                _loginState.Trigger(LoginTrigger.LoginFailed, data =>
                                {
                                    data = data.LoginFailure(LoginFailure.PassphraseClash, results.Params.TriesRemaining);

                                    return Task.FromResult(data);
                                });
                                // With TriesRemaining = 2, the message ends "2 tries remaining
                                // until your account is locked."
                                ErrorMessage = $"The credentials entered were invalid. {results.Params.TriesRemaining} tries remaining until your account is locked.";
                                break;
                            case (int)AuthenticationError.AuthError.AccountLocked:
                                /* If account is locked, the error message will prompt user to call */
                                _loginState.Trigger(LoginTrigger.LoginFailed, data =>
                                {
                                    data = data.LoginFailure(LoginFailure.PassphraseClash);

                                    return Task.FromResult(data);
                                });
                                // The server message carries a {{CUSTOMER_SERVICE_PHONE}}
                                // placeholder, which is replaced here with the shared support
                                // number text.
                                ErrorMessage = results.Message.Replace("{{CUSTOMER_SERVICE_PHONE}}",
                                    _textProvider.GetText("Shared", "SupportPhoneNumber"));
                                break;
                            case (int)AuthenticationError.AuthError.SecureImageNotFound:
                                // Login found, but no secure image
                                _loginState.Trigger(LoginTrigger.LoginSuccess);

                                _loginState.Trigger(LoginTrigger.AskSecurityQuestions, data =>
                                {
                                    data = data.IsFirstTime(true);

                                    return Task.FromResult(data);
                                });
                                break;
                            // Same route as SecureImageNotFound, but through QAReset and with the
                            // first-time flag set to false.
                            case (int)AuthenticationError.AuthError.SecureImageFound:
                                // Login found, and secure image found
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.QAReset, data =>
                                {
                                    data = data.IsFirstTime(false);

                                    return Task.FromResult(data);
                                });
                                break;
                            case (int)AuthenticationError.AuthError.BSAStatusPending:
                                // Login found, BSA Status is pending
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.AskBSAQuestions);
                                break;
                            case (int)AuthenticationError.AuthError.ActivatedUserNotBioCapable:
                                // Login found, user is activated, but not bio capable
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.BioCheck, data =>
                                {
                                    data = data.IsFirstTime(true);

                                    return Task.FromResult(data);
                                });

                                // The flag passed to BioCheck matches the IsFirstTime value set on
                                // the trigger data: true when the user is not bio capable, false
                                // in the next case.
                                _loginState.BioCheck(_bioState.Current, true);
                                break;
                            case (int)AuthenticationError.AuthError.ActivatedUserIsBioCapable:
                                // Login found, user is activated, and is bio capable
                                _loginState.Trigger(LoginTrigger.LoginSuccess);
                                _loginState.Trigger(LoginTrigger.BioCheck, data =>
                                {
                                    data = data.IsFirstTime(false);

                                    return Task.FromResult(data);
                                });

                                _loginState.BioCheck(_bioState.Current, false);
                                break;
                            case (int)AuthenticationError.AuthError.UnknownPartnerError:
                                // Unknown partner error
                                _loginState.Trigger(LoginTrigger.LoginFailed, data =>
                                {
                                    data = data.LoginFailure(LoginFailure.PartnerServiceUnavailable);

                                    return Task.FromResult(data);
                                });
                                ErrorMessage = results.Message;
                                break;
                            case (int)AuthenticationError.AuthError.PartnerError:
                                // Partner validation error
                                _loginState.Trigger(LoginTrigger.LoginFailed, data =>
                                {
                                    data = data.LoginFailure(LoginFailure.PartnerValidationFailed);

                                    return Task.FromResult(data);
                                });
                                ErrorMessage = results.Message;
                                break;
                            case (int) AuthenticationError.AuthError.PersonRestricted:
                                _loginState.Trigger(LoginTrigger.LoginFailed, data =>
                                {
                                    data = data.LoginFailure(LoginFailure.PersonRestricted);
                                    
                                    return Task.FromResult(data);
                                });
                                ErrorMessage = results.Message;
                                break;
                            case (int) AuthenticationError.AuthError.PartnerNotFound:
                            case (int) AuthenticationError.AuthError.CollegeMatchError:
                            // PartnerNotFound, CollegeMatchError and any code not listed share
                            // this generic path.
                            default:
                                // Generic error
                                _loginState.Trigger(LoginTrigger.LoginFailed, data =>
                                {
                                    data = data.LoginFailure(LoginFailure.Unknown);
                                    
                                    return Task.FromResult(data);
                                });
                                // The message is built by ErrorMessageHandler from the response
                                // with the Shared/GenericAPIError text keys, and ShowError
                                // receives the same arguments.
                                string message = ErrorMessageHandler.GenerateErrorMessage(_textProvider,
                                    response, ErrorType.Signup_Other, "Shared", "GenericAPIError");

                                await _logService.ShowError(this, CaptureId, response, ErrorType.Signup_Other, "Shared", "GenericAPIError", null, true);
                                ErrorMessage = message;
                                break;
                        }

                        // Only the failure cases set a message, so only they end on the login
                        // page.
                        if (ErrorMessage != "")
                        {
                            await RedirectToLogin();
                            return;
                        }
                    }
                }
                else
                {
                    // Without an error, both an access token and a refresh token are required; if
                    // either is missing, the user goes to login instead of getting a session.
                    if (string.IsNullOrEmpty(response?.AccessToken) || string.IsNullOrEmpty(response?.RefreshToken))
                    {
                        await RedirectToLogin();
                        return;
                    }
                    
                    // The tokens are placed in a session model on the trigger data, and then
                    // PreAuthenticated follows, as in the OK-with-error path.
                    _loginState.Trigger(LoginTrigger.LoginSuccess, data =>
                    {
                        data.SetSession(new SessionModel()
                        {
                            AccessToken = response.AccessToken,
                            RefreshToken = response.RefreshToken
                        });

                        return Task.FromResult(data);
                    });
                    
                    _loginState.Trigger(LoginTrigger.PreAuthenticated);
                }
            }
            else
                await RedirectToLogin();
        }
        
    }
}
