/*
 * Runs the security-question step of login. Prepare loads the question from a
 * LoginQuestionResponse, and the user types an answer. VerifyAnswerCommand then sends it through
 * ValidateAnswer. A 200 reply leads to ReAuthenticate, whose tokens go into the login state
 * machine's session before the SecurityAnswerSuccessTrusted trigger and the move to
 * RootTabbedViewModel. Any other reply is sorted by its Code into a login or biometric
 * state-machine trigger, navigation to the reset-answers form, or an error message.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ResetSecurityAnswers;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;
using MvvmCross.Commands;
using Xamarin.Forms.Extended;

namespace ValvaLor.Core.ViewModels.Login
{
    public class LoginAnswerViewModel : BaseViewModel<LoginQuestionResponse>
    {
        #region Fields

        private readonly ILoginModel _loginService;
        private readonly IDialogs _userDialogs;
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;
        protected readonly Config _config;

        /// <summary>
        /// Backing field for Answer; its setter also drives EnableNextButton.
        /// </summary>
        private string _answer;
        private IMvxAsyncCommand _goToResetSecurityAnswersCommand;
        private MvxAsyncCommand _verifyAnswerCommand;
        private IMvxAsyncCommand _backCommand;

        #endregion
        
        #region Properties
        protected override string CaptureId => string.Empty;
        public int? QuestionId { get; set; }
        public string Question { get; set; }
        public bool IsCardActivatedUser { get; set; }
        public string Answer
        {
            get => _answer;
            set
            {
                SetProperty(ref _answer, value);
                // EnableNextButton is computed from Answer and has no setter of its own, so the
                // view only learns of its new value through this extra notification.
                RaisePropertyChanged(() => EnableNextButton);
            }
        }

        /// <summary>
        /// False for both null and "", so the next button stays disabled until at least one
        /// character is typed.
        /// </summary>
        public bool EnableNextButton => !string.IsNullOrEmpty(Answer);

        #endregion

        #region Constructor

        public LoginAnswerViewModel(ILoginModel loginService, IDialogs userDialogs,
            Config config, ILoginStateMachine loginState, IBioStateMachine bioState)
        {
            _loginService = loginService;
            _userDialogs = userDialogs;
            _config = config;
            _loginState = loginState;
            _bioState = bioState;
        }
        #endregion

        /// <summary>
        /// Builds an authenticate request whose grant type depends on the config flag: "partnersso"
        /// when EnableSso is set, otherwise "access". The scope and device token are the same in
        /// both cases. VerifyAnswerCommand calls this only after a 200 validation reply.
        /// </summary>
        public virtual async Task<AuthenticateResponse> ReAuthenticate()
        {
            var request = _config.ValvaLor.Api.EnableSso
                ? new AuthenticateRequest
                {
                    GrantType = "partnersso",
                    Scope = "customer offline_access",
                    DeviceToken = _deviceStore.DeviceToken
                }
                : new AuthenticateRequest
                {
                    GrantType = "access",
                    Scope = "customer offline_access",
                    DeviceToken = _deviceStore.DeviceToken
                };
            
            return await _loginService.Authenticate(request);
        }

        /// <summary>
        /// Always passes false for the card-activated flag. The 20002 branch of VerifyAnswerCommand
        /// is the only place that opens this form with true.
        /// </summary>
        public IMvxAsyncCommand GoToResetSecurityAnswersCommand => 
            _goToResetSecurityAnswersCommand ??= new MvxAsyncCommand(async () =>
                await NavigationService.Navigate<PersonalInformationFormViewModel, (ResetAnswersType type, bool isCardActivatedUser)>((ResetAnswersType.LoginFlow, false)));

        /// <summary>
        /// Any reply that is not HTTP 200 OK, including a null one, drops through to the Code
        /// switch below. The loading dialog is hidden on every path, including when an awaited
        /// call throws.
        /// </summary>
        public MvxAsyncCommand VerifyAnswerCommand  => _verifyAnswerCommand ??= new MvxAsyncCommand(async () =>
                {
                    _userDialogs.ShowLoading();
                    try
                    {

                    var response = await ValidateAnswer();

                    if (response?.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The answer was accepted, so a fresh token pair is requested before the
                        // session can be stored.
                        var authResponse = await ReAuthenticate();
                        
                        // An empty or missing access token counts as failure. The user stays on
                        // this page with an error message, and no trigger fires.
                        if (!String.IsNullOrEmpty(authResponse.AccessToken))
                        {
                            // The session holding both tokens is written into the state machine's
                            // data before the trigger fires, so the next state can read it.
                            await _loginState.DataProcess(data => Task.FromResult(data.SetSession(new SessionModel
                            {
                                AccessToken = authResponse.AccessToken,
                                RefreshToken = authResponse.RefreshToken
                            })));
                            _loginState.Trigger(LoginTrigger.SecurityAnswerSuccessTrusted);
                            await NavigationService.Navigate<RootTabbedViewModel>();
                        }
                        else
                        {
                            var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, authResponse, ErrorType.LoginAnswer_ReAuthenticate);
                            await _logService.ShowError(this, CaptureId, authResponse, ErrorType.LoginAnswer_ReAuthenticate);
                            ErrorMessage = message;
                        }
                        // Ends the command here so a 200 reply never reaches the Code switch
                        // below.
                        return;
                    }

                    // A null response gives a null Code, which matches no case and falls to
                    // default.
                    switch (response?.Code)
                    {
                        case 23000:
                            // Shows the server's own message text instead of a generated one.
                            ErrorMessage = response.Message;
                            break;
                        case 25002:
                            _loginState.Trigger(LoginTrigger.AskBSAQuestions);
                            break;
                        case 23003:
                            // Fires the reset trigger together with a data update that sets the
                            // first-time flag to false.
                            _loginState.Trigger(LoginTrigger.QAReset, data => Task.FromResult(data.IsFirstTime(false)));
                            break;
                        case 20002:
                            // Card-activated users are sent to the reset form with the flag true.
                            // Everyone else gets the generic error handling, the same as the
                            // default case.
                            if (IsCardActivatedUser)
                                await NavigationService.Navigate<PersonalInformationFormViewModel, (ResetAnswersType type, bool isCardActivatedUser)>((ResetAnswersType.LoginFlow, true));
                            else
                            {
                                ErrorMessage = ErrorMessageHandler.GenerateErrorMessage(_textProvider, response, ErrorType.LoginAnswer_OtherError);
                                await _logService.ShowError(this, CaptureId, response, ErrorType.LoginAnswer_OtherError);
                            }

                            break;
                        case 26001:
                            // The order matters here. Authorization is revoked first, so BioCheck
                            // below reads the biometric state after the revocation and not before.
                            if (_bioState.Current == BioState.Authorized)
                                _bioState.Trigger(BioTrigger.AuthorizationRevoked);
                            _loginState.Trigger(LoginTrigger.SecurityAnswerSuccess);
                            _loginState.BioCheck(_bioState.Current, false);
                            break;
                        case 26000:
                            _loginState.Trigger(LoginTrigger.Authenticated);
                            break;
                        case 20017:
                        // These three codes only go through the log service's error display.
                        // ErrorMessage on the page is left unchanged.
                        case 28000:
                        case 28001:
                            await _logService.ShowError(this, CaptureId, response, ErrorType.LoginAnswer_PartnerFailure);
                            break;
                        default:
                            ErrorMessage = ErrorMessageHandler.GenerateErrorMessage(_textProvider, response, ErrorType.LoginAnswer_OtherError);
                            await _logService.ShowError(this, CaptureId, response, ErrorType.LoginAnswer_OtherError);
                            break;
                    }
                    }
                    finally
                    {
                        _userDialogs.HideLoading();
                    }
                }
            );

        /// <summary>
        /// Precondition: QuestionId must already be set by Prepare. Casting a null int? to int
        /// throws InvalidOperationException before any request is sent.
        /// </summary>
        public virtual async Task<IResponseBase> ValidateAnswer()
        {
            var request = new ValidateLoginAnswerRequest
            {
                QuestionId = (int) QuestionId,
                Answer = Answer
            };
            
            return await _loginService.ValidateLoginAnswer(request);
        }
        public override void Prepare(LoginQuestionResponse parameter)
        {
            QuestionId = parameter.QuestionId;
            Question = parameter.Question;
            IsCardActivatedUser = parameter.IsCardActivatedUser;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Runs after the base handling, so the earlier OTP verification page is removed from
            // navigation only once this page has appeared.
            NavigationService.RemovePreviousPage(typeof(VerifyOtpViewModel));
        }

        /// <summary>
        /// Does not navigate by itself. It only fires SecurityAnswerCancel on the login state
        /// machine and completes at once.
        /// </summary>
        public override IMvxAsyncCommand BackCommand  => _backCommand ??= new MvxAsyncCommand(() =>
        {
            _loginState.Trigger(LoginTrigger.SecurityAnswerCancel);
            return Task.CompletedTask;
        });
    }
}
