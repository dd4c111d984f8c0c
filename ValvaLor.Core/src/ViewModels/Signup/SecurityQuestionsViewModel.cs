/*
 * Drives a sign-up screen where the user answers security questions, then sends the answers to the
 * login service and steps the login and biometric state machines according to the result code.
 * Prepare receives the first-time flag before Initialize runs, and that flag picks between two
 * paths. On the first-time path the answers go out as the end of a first-time UI step. Otherwise
 * they are sent as a security-question reset. One FirstTimeUIRequest instance is shared across the
 * whole screen: Initialize stamps its step id, SaveAnswers attaches the answers, and
 * NavigateToDashboard sends it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Core.Framework;
using ValvaLor.Core.StateMachine;
using Plugin.Fingerprint.Abstractions;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Helpers;
using ValvaLor.Models;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using Acr.UserDialogs;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.StateMachines;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.ViewModels.Signup
{
    public class SecurityQuestionsViewModel : BaseViewModel<bool>
    {
        private readonly IBiometricService _fingerprint;
        private readonly IUserModel _userService;
        private readonly ILoginModel _loginService;
        private readonly IDeviceStore _deviceStore;
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;

        /// <summary>
        /// Written only by Prepare. It decides whether Initialize reports a step start, which
        /// branch SaveAnswers takes, and what NumberSequenceVisible returns.
        /// </summary>
        private bool _firstTimeUIEnabled;
        private bool _toggleVisible;
        private IEnumerable<SecurityQuestion> _questions;
        private IEnumerable<SecurityAnswerWithQuestion> _answers;
        private string _questionContent = "";
        /// <summary>
        /// Built once in the constructor and changed in place, so the step id set in Initialize is
        /// still on the request when SaveAnswers and NavigateToDashboard send it.
        /// </summary>
        private readonly FirstTimeUIRequest _firstTimeUIRequest;
        private IMvxAsyncCommand _continueCommand;
        private IMvxCommand _cancelCommand;
        private IEnumerable<FirstTimeUIStepData> _securityQuestionAnswers;
        private readonly IDialogs _userDialogs;

        protected readonly Config _config;
        protected readonly IAuthenticationStateManager _authenticationStateManager;

        protected override string CaptureId => string.Empty;

        public string AnswerLabel
        {
            get
            {
                return GetText(nameof(AnswerLabel));
            }
        }

        public string QuestionContent
        {
            get => _questionContent;
            set => SetProperty(ref _questionContent, value);
        }

        public IEnumerable<SecurityQuestion> Questions
        {
            get => _questions;
            set => SetProperty(ref _questions, value);
        }

        public IEnumerable<SecurityAnswerWithQuestion> Answers
        {
            get => _answers;
            set => SetProperty(ref _answers, value);
        }

        public IEnumerable<FirstTimeUIStepData> SecurityQuestionAnswers
        {
            get => _securityQuestionAnswers;
            set => SetProperty(ref _securityQuestionAnswers, value);
        }

        public SecurityQuestionsViewModel(
            IUserModel userService,
            IDialogs userDialogs,
            ILoginModel loginService,
            IBiometricService fingerPrint,
            Config config, 
            IAuthenticationStateManager authenticationStateManager, 
            IDeviceStore deviceStore,
            ILoginStateMachine loginState,
            IBioStateMachine bioState)
            : base(null, true)
        {
            _userService = userService;
            _userDialogs = userDialogs;
            _loginService = loginService;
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
            // The questions load before the step start is reported, so a failed load does not stop
            // the start call.
            await base.Initialize();

            await LoadQuestionsAndAnswers();

            // Step id 1 is set just before the start call. The same object keeps that id for the
            // later end calls.
            if (_firstTimeUIEnabled)
            {
                _firstTimeUIRequest.FirstTimeUIStepId = 1;
                await _loginService.UpdateFirstTimeUIStart(_firstTimeUIRequest);
            }
        }

        public IMvxAsyncCommand ContinueCommand
        {
            get
            {
                // The command is built on first access and then cached, so bindings always get the
                // same instance.
                return _continueCommand ?? (_continueCommand = new MvxAsyncCommand(async () =>
                {
                    await SaveAnswers();
                }));
            }
        }

        public IMvxCommand CancelCommand => _cancelCommand ?? (_cancelCommand =
            new MvxCommand(() => _loginState.Trigger(LoginTrigger.Logout)));

        public async Task LoadQuestionsAndAnswers()
        {
            var questions = await _loginService.GetSecurityQuestionsAll();

            // A null result leaves Questions and Answers unchanged. Answers then stays null on a
            // first load, and AnswersToSecurityQuestions treats it as empty.
            if (questions != null)
            {
                Questions = questions;

                var answers = new List<SecurityAnswerWithQuestion>();

                if (Questions != null)
                {
                    // Each question gets one blank answer entry with the same id and display text.
                    // The answer list therefore mirrors the question list one to one.
                    foreach (var question in Questions)
                    {
                        var answer = new SecurityAnswerWithQuestion()
                        {
                            QuestionId = int.Parse(question.securityQuestionId.ToString()),
                            Answer = "",
                            Question = question.interpolationText
                        };

                        answers.Add(answer);
                    }
                }

                Answers = answers;
            }
        }

        public virtual async Task<AuthenticateResponse> ReAuthenticate()
        {
            // Both requests use the same scope and device token. Only the grant type changes with
            // the SSO setting.
            var request = _config.ValvaLor.Api.EnableSso
                ? new AuthenticateRequest { GrantType = "partnersso", Scope = "customer offline_access", DeviceToken = _deviceStore.DeviceToken }
                : new AuthenticateRequest { GrantType = "access", Scope = "customer offline_access", DeviceToken = _deviceStore.DeviceToken };

            return await _loginService.Authenticate(request);
        }
 
        public async Task NavigateToDashboard()
        {
            // Nothing happens unless the response is 200 OK and carries a non-empty access token.
            // In any other case no session is stored and no end call is made.
            var authResponse = await ReAuthenticate();

            if (authResponse?.StatusCode is HttpStatusCode.OK && !string.IsNullOrEmpty(authResponse.AccessToken))
            {
                // The new tokens go into the login state machine's data as the session before the
                // first-time step is closed.
                await _loginState.DataProcess(data => Task.FromResult(data.SetSession(new SessionModel
                {
                    AccessToken = authResponse.AccessToken,
                    RefreshToken = authResponse.RefreshToken
                })));

                await _loginService.UpdateFirstTimeUIEnd(_firstTimeUIRequest);
            }
        }

        public async Task SaveAnswers()
        {
            // Only answers that are selected and not blank after trimming count. The answer text
            // itself is kept untrimmed.
            var answers = AnswersToSecurityQuestions();

            var totalQuestions = answers.Count();
            
            // Exactly three usable answers are required. With two or four, the user sees an alert
            // and nothing is sent.
            if(totalQuestions != 3)
            {
                var validationMessage = GetText("MinimumValidationMessage");
                await _userDialogs.AlertAsync(validationMessage);
            } 
            else 
            {
                var savingMessage = GetText("SavingMessage");
                // Loading is hidden right after the service call returns on either branch, before
                // any navigation. An exception from the call skips HideLoading.
                _userDialogs.ShowLoading(savingMessage);

                if (_firstTimeUIEnabled)
                {                  
                    // On the first-time path the answers travel inside the shared request as its
                    // step data.
                    _firstTimeUIRequest.StepData = answers;
                    var ftResults = await _loginService.UpdateFirstTimeUIEnd(_firstTimeUIRequest);
                    _userDialogs.HideLoading();
                    await NavigateCode(ftResults);
                }
                else 
                {
                    // Outside the first-time flow, each answer is mapped to a reset request keyed
                    // by its question id and sent as one array.
                    var securityAnswers = answers.Select(d => new ResetSecurityQuestionsRequest 
                    { 
                        SecurityQuestionId = d.QuestionId,
                        Answer = d.Answer
                    }).ToArray();
                    
                    var response = await _loginService.ResetSecurityQuestions(securityAnswers);
                    _userDialogs.HideLoading();
                    await NavigateCode(response);
                }
            }
        }

        public async Task NavigateCode(IResponseBase response)
        {
            // A null response, or any code not listed below, falls to the default case and reports
            // an unknown-code error.
            switch (response?.Code)
            {
                // navigate to dashboard if their authentication has already been populated with sso
                case 26000:
                    // The re-authentication is awaited before the Authenticated trigger fires. The
                    // trigger fires even when re-authentication did not return a usable token.
                    await NavigateToDashboard();
                    _loginState.Trigger(LoginTrigger.Authenticated);
                    break;

                // show bank security answers
                case 25002:
                    _loginState.Trigger(LoginTrigger.AskBSAQuestions);
                    break;

                // navigate to bio security
                case 25003:
                    // The login machine is moved to the biometric check with the first-time mark
                    // set. BioCheck then runs against the biometric machine's current state.
                    _loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(true)));
                    _loginState.BioCheck(_bioState.Current, firstTimeUIEnabled: true);
                    break;

                case 26001:
                    // An existing biometric authorization is revoked first, so the check below
                    // starts from a non-authorized state.
                    if (_bioState.Current == BioState.Authorized)
                        _bioState.Trigger(BioTrigger.AuthorizationRevoked);

                    // This is the same biometric check as for 25003, but the first-time mark is
                    // cleared.
                    _loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(false)));

                    _loginState.BioCheck(_bioState.Current, firstTimeUIEnabled: false);
                    break;

                // UnknownCode
                default:
                    await _logService.ShowError(this, CaptureId, response, ErrorType.SecurityQuestions_UnknownCode);
                    break;
            }
        }

        public IEnumerable<FirstTimeUIStepData> AnswersToSecurityQuestions()
        {
            List<FirstTimeUIStepData> answers = new List<FirstTimeUIStepData>();

            // A null Answers list, for example when the question load returned nothing, is treated
            // as empty. The result is then zero answers, which fails the three-answer check.
            var answersWithValue = (Answers ?? Enumerable.Empty<SecurityAnswerWithQuestion>()).Where(a => a.IsQuestionSelected && a.Answer.Trim() != "");

            foreach (var answer in answersWithValue)
            {
                var questionAndAnswer = new FirstTimeUIStepData()
                {
                    QuestionId = answer.QuestionId,
                    Answer = answer.Answer
                };

                answers.Add(questionAndAnswer);
            }

            return answers;
        }

        public bool NumberSequenceVisible
        {
            get
            {
                // Mirrors the first-time flag: true on the first-time path, false otherwise.
                if (_firstTimeUIEnabled)
                {
                    _toggleVisible = true;
                }
                else
                {
                    _toggleVisible = false;
                }

                return _toggleVisible;
            }
        }

        /// <summary>
        /// The bool navigation parameter is the first-time flag.
        /// </summary>
        public override void Prepare(bool parameter) => _firstTimeUIEnabled = parameter;
    }
}
