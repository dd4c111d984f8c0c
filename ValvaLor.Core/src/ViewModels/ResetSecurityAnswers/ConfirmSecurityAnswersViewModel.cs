/*
 * Submits the security answers collected earlier in the reset flow and drives the login state
 * machine from the API result code. Prepare receives the answers and the first-time flag. In the
 * first-time case, Initialize reports step 1 as started. ContinueCommand runs SaveAnswers, which
 * sends the answers either as first-time step data or as reset requests, hides the loading dialog
 * and passes the response to NavigateCode. On success the view model reauthenticates, stores the
 * new tokens in the login state data and triggers Authenticated. One shared _firstTimeUIRequest
 * carries the step id and step data across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using Plugin.Fingerprint.Abstractions;

namespace ValvaLor.Core.ViewModels.ResetSecurityAnswers
{
    public class ConfirmSecurityAnswersViewModel : BaseViewModel<ConfirmSecurityAnswersModel>
    {
        private readonly IBiometricService _fingerprint;
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        private readonly FirstTimeUIRequest _firstTimeUIRequest;
        private readonly ILoginModel _loginService;
        private readonly IDeviceStore _deviceStore;
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;
        protected readonly Config _config;
        protected readonly IAuthenticationStateManager _authenticationStateManager;
        
        public ConfirmSecurityAnswersViewModel(IUserModel userService, IDialogs userDialogs, ILoginModel loginService, IBiometricService fingerPrint, Config config, IAuthenticationStateManager authenticationStateManager, IDeviceStore deviceStore, ILoginStateMachine loginState, IBioStateMachine bioState)
        {
            _userService = userService;
            _userDialogs = userDialogs;
            _loginService = loginService;
            // Built once per view model and mutated by Initialize and SaveAnswers, so
            // NavigateToDashboard later sends the same object with whatever step id and step data
            // were set on it.
            _firstTimeUIRequest = new FirstTimeUIRequest();
            _fingerprint = fingerPrint;
            _config = config;
            _authenticationStateManager = authenticationStateManager;
            _deviceStore = deviceStore;
            _loginState = loginState;
            _bioState = bioState;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // MvvmCross calls Prepare before Initialize, so FirstTimeUIEnabled already holds the
            // navigation parameter's value here.
            if (FirstTimeUIEnabled)
            {
                _firstTimeUIRequest.FirstTimeUIStepId = 1;
                await _loginService.UpdateFirstTimeUIStart(_firstTimeUIRequest);
            }
        }

        public override void Prepare(ConfirmSecurityAnswersModel parameter)
        {
            FirstTimeUIEnabled = parameter.FirstTime;
            Answers = parameter.SecurityQuestionAnswers;
        }

        protected override string CaptureId => string.Empty;

        private IEnumerable<FirstTimeUIStepData> _answers;
        public IEnumerable<FirstTimeUIStepData> Answers
        {
            get => _answers;
            set => SetProperty(ref _answers, value);
        }

        public bool FirstTimeUIEnabled { get; set; }

        private IMvxAsyncCommand _continueCommand;
        public IMvxAsyncCommand ContinueCommand => _continueCommand ?? (_continueCommand = new MvxAsyncCommand(async () =>
        {
            await SaveAnswers();
        }));

        /// <summary>
        /// Virtual so a subclass can change how the session is renewed. The two requests differ
        /// only in grant type, which the EnableSso config flag selects. Both send the stored device
        /// token and the same scope.
        /// </summary>
        public virtual async Task<AuthenticateResponse> ReAuthenticate()
        {
            AuthenticateRequest request;

            if (_config.ValvaLor.Api.EnableSso)
            {
                request = new AuthenticateRequest
                {
                    GrantType = "partnersso",
                    Scope = "customer offline_access",
                    DeviceToken = _deviceStore.DeviceToken
                };
            }
            else
            {
                request = new AuthenticateRequest
                {
                    GrantType = "access",
                    Scope = "customer offline_access",
                    DeviceToken = _deviceStore.DeviceToken
                };
            }

            return await _loginService.Authenticate(request);
        }

        /// <summary>
        /// Despite its name, this method does not navigate. It renews the session and records the
        /// end of the first-time flow. Moving on is left to the Authenticated trigger that
        /// NavigateCode fires afterwards.
        /// </summary>
        public async Task NavigateToDashboard()
        {
            var authResponse = await ReAuthenticate();
            // A null or empty access token skips both storing the session and ending the
            // first-time flow, and nothing reports this.
            if (!string.IsNullOrEmpty(authResponse.AccessToken))
            {

                await _loginState.DataProcess(data => Task.FromResult(data.SetSession(new SessionModel() { AccessToken = authResponse.AccessToken, RefreshToken = authResponse.RefreshToken })));

                // In the first-time path this sends the shared request a second time, still
                // carrying step id 1 and the answers that SaveAnswers attached.
                await _loginService.UpdateFirstTimeUIEnd(_firstTimeUIRequest);
            }

        }

        public async Task SaveAnswers()
        {

            var answers = this.Answers;
            var totalQuestions = answers.Count();

            var savingMessage = GetText("SavingMessage");
            // Every branch below hides the loading dialog before NavigateCode runs, so any error
            // dialog or state change is not covered by it.
            _userDialogs.ShowLoading(savingMessage);

            if (FirstTimeUIEnabled)
            {
                // The first-time path submits the answers as step data through the same
                // end-of-flow call, instead of the reset endpoint.
                _firstTimeUIRequest.StepData = answers;

                var ftResults = await _loginService.UpdateFirstTimeUIEnd(_firstTimeUIRequest);
                _userDialogs.HideLoading();
                await NavigateCode(ftResults);
            }
            else
            {
                // Maps each answer to one request holding its question id and answer text, so
                // three answers become an array of three requests.
                var securityAnswers = answers.Select(d => new ResetSecurityQuestionsRequest { SecurityQuestionId = d.QuestionId, Answer = d.Answer }).ToArray();
                var response = await _loginService.ResetSecurityQuestions(securityAnswers);
                _userDialogs.HideLoading();
                await NavigateCode(response);
            }
        }

        public async Task NavigateCode(IResponseBase response)
        {
            // A null response gives a null code, which matches no case and falls to the generic
            // error in default.
            switch (response?.Code)
            {
                case (int)ApiCodes.Success:
                    // The session is stored before the Authenticated trigger fires, so the state
                    // machine moves on with valid tokens already in its data.
                    await NavigateToDashboard();
                    this._loginState.Trigger(LoginTrigger.Authenticated, caller: nameof(NavigateCode));
                    break;
                case (int)ApiCodes.ResetSecurityQuestionsAskBSA:
                    this._loginState.Trigger(LoginTrigger.AskBSAQuestions, caller: nameof(NavigateCode));
                    break;
                case (int)ApiCodes.ResetSecurityQuestionsFirstTimeBiometricPopup:
                    // The trigger marks the state data as first-time before BioCheck runs against
                    // the current biometric state.
                    this._loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(true)), caller: nameof(NavigateCode));
                    this._loginState.BioCheck(this._bioState.Current, true);
                    break;
                case (int)ApiCodes.ResetSecurityQuestionsFirstTimeBiometricPopupUnauthorized:
                    // An Authorized biometric state is revoked first, so the following BioCheck
                    // sees the revoked state and the first-time flag is false.
                    if (this._bioState.Current == BioState.Authorized) this._bioState.Trigger(BioTrigger.AuthorizationRevoked, caller: nameof(NavigateCode));
                    this._loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(false)), caller: nameof(NavigateCode));
                    this._loginState.BioCheck(this._bioState.Current, false);
                    break;
                default:
                    // Covers unknown codes and null responses. It shows the shared generic API
                    // error text through the base class's log service.
                    await this._logService.ShowError(this, CaptureId, response, ErrorType.SecurityQuestions_UnknownCode,
                        "Shared", "GenericAPIError");
                    break;
            }
        }
    }
}
