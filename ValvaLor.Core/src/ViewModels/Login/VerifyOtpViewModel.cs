/*
 * Runs the one-time-code step of login. The user types a six-character code, and the verify
 * command sends it through the login model. The response code then either sets ErrorMessage or
 * fires a login state-machine trigger: the question step, the first-time "almost there" flow, a QA
 * reset, a biometric check, or authenticated. The resend command asks for a new code and reports
 * the result in the same ErrorMessage, and the select-number command swaps in a model for another
 * phone. Prepare must supply a non-null model first, because the labels, back command and number
 * selection all read its properties.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Signup;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Login
{
    public class VerifyOtpViewModel : BaseViewModel<VerifyOtpModel>
    {
        private readonly ILoginModel _loginService;
        private readonly IDialogs _userDialogs;
        private readonly IUserModel _userService;
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;
        private readonly ILoginWireup _loginWireup;

        protected override string CaptureId => string.Empty;


        private string _otp = string.Empty;

        public string Otp
        {
            get => _otp;
            set
            {
                // Setting the code clears any earlier error and raises EnableSubmit by name, since
                // EnableSubmit is computed from Otp and has no backing field of its own.
                SetProperty(ref _otp, value);
                ErrorMessage = "";
                RaisePropertyChanged("EnableSubmit");
            }
        }


        private string _descriptionLabel;
        public string DescriptionLabel { get => _descriptionLabel; set => SetProperty(ref _descriptionLabel, value); }

        private string _descriptionLabel_A11y_Hint;
        public string DescriptionLabel_A11y_Hint
        {
            get => _descriptionLabel_A11y_Hint;
            set => SetProperty(ref _descriptionLabel_A11y_Hint, value);
        }

        private VerifyOtpModel _verifyOtpModel;

        public VerifyOtpModel VerifyOtpModel
        {
            get => _verifyOtpModel;
            set
            {
                SetProperty(ref _verifyOtpModel, value);
                // Both labels are rebuilt from OtpPhone on every assignment, so picking a
                // different number refreshes the text. The assigned value must not be null,
                // because its OtpPhone is read here.
                DescriptionLabel = string.Format(GetText("DescriptionLabel"),
                    _verifyOtpModel.OtpPhone);
                
                DescriptionLabel_A11y_Hint = string.Format(GetText("DescriptionLabel_A11y_Hint"),
                    _verifyOtpModel.OtpPhone);
            }
        }

        private bool _hasMultipleNumbers;
        public bool HasMultipleNumbers { get => _hasMultipleNumbers; set => SetProperty(ref _hasMultipleNumbers, value); }

        private readonly AsyncLock _lock = new AsyncLock();
        public VerifyOtpViewModel(ILoginModel loginService, IDialogs userDialogs, IUserModel userService, ILoginStateMachine loginStateMachine, IBioStateMachine bioState, ILoginWireup loginWireup)
            : base(null, true)
        {
            _loginService = loginService;
            _userDialogs = userDialogs;
            _userService = userService;

            _loginState = loginStateMachine;
            _bioState = bioState;
            _loginWireup = loginWireup;
        }

        public override void Prepare(VerifyOtpModel parameter)
        {
            VerifyOtpModel = parameter;
            // A null PhoneOptions makes the lifted comparison null > 0, which is false, so a
            // missing list and an empty list both give false. One or more options gives true.
            HasMultipleNumbers = parameter.PhoneOptions?.Count > 0;
        }

        private IMvxAsyncCommand _verifyOtpCommand;

        /// <summary>
        /// The command is built on first access and cached, so bindings always get the same
        /// instance.
        /// </summary>
        public IMvxAsyncCommand VerifyOtpCommand => _verifyOtpCommand ?? (_verifyOtpCommand = new MvxAsyncCommand(async () =>
        {
            // Submitting is ignored unless the code is exactly six characters long, so a bound
            // button cannot send a partial code.
            if (!EnableSubmit) return;

            try
            {
                // The loading overlay is hidden in the finally block, so it is dismissed even when
                // VerifyOtp or a later await throws. The exception itself still propagates.
                _userDialogs.ShowLoading();
                ResponseBase verifyResponse = await VerifyOtp();
                // Code is nullable, so the null case covers both a missing response and a response
                // without a code. That is why verifyResponse is still accessed with ?. there.
                switch (verifyResponse?.Code)
                {   
                    case null:
                        if (!string.IsNullOrEmpty(verifyResponse?.Message))
                        {
                            ErrorMessage = verifyResponse.Message;
                        }
                        else
                        {
                            // With no server message, a generic text is generated for this error
                            // type and the error is also reported through the log service before
                            // it is shown.
                            var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, verifyResponse, ErrorType.VerifyOtp_QaVerifyOther);
                            await _logService.ShowError(this, CaptureId, verifyResponse, ErrorType.VerifyOtp_QaVerifyOther);
                            ErrorMessage = message;
                        }
                        break;
                    case (int)LoginResponseDestination.AnswerQuestions:
                        // The question is fetched before Params are inspected, so the trusted flag
                        // can be copied onto it.
                        var questionResponse = await _loginService.GetLoginQuestion();
                        if (verifyResponse.Params != null)
                        {
                            if (verifyResponse.Params.ContainsKey("isTrusted"))
                            {
                                // The as cast yields null when "isTrusted" holds anything other
                                // than a bool, and such a value is then skipped rather than thrown
                                // on.
                                var isTrusted = verifyResponse.Params["isTrusted"] as bool?;
                                if (isTrusted != null && questionResponse != null)
                                {
                                    questionResponse.IsCardActivatedUser = isTrusted.Value;
                                }
                            }
                        }
                        // The question step is entered only when the fetched question has both an
                        // id and non-empty text. Otherwise the user stays on this page with an
                        // error.
                        if (questionResponse?.QuestionId != null &&
                            !string.IsNullOrEmpty(questionResponse?.Question))
                        {
                            _loginState.Trigger(LoginTrigger.VerifyOtpSuccess, data => Task.FromResult(data.SetQuestion(questionResponse)));
                        }
                        else
                        {
                            var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, verifyResponse, ErrorType.VerifyOtp_QaVerify);
                            await _logService.ShowError(this, CaptureId, verifyResponse, ErrorType.VerifyOtp_QaVerify); 
                            
                            ErrorMessage = message;
                        }
                        break;
                    case (int)LoginResponseDestination.Login_FallthroughError:
                        ErrorMessage = "Unable to validate code, please try again";
                        break;
                    // All three "almost there" codes share one path, which forwards the raw
                    // response code as the first-time destination.
                    case (int)OtpResponseDestination.ALMOSTTHERE_APPLICATION_WITH:
                    case (int)OtpResponseDestination.ALMOSTTHERE_APPLICATION_WITHOUT:
                    case (int)OtpResponseDestination.ALMOSTTHERE_APPLICTATION_FUNDSONLY:
                        NavigateToAlmostThere(verifyResponse.Code);
                        break;
                    case (int)LoginResponseDestination.AnswerQuestions_SessionTimeout_QaReset:
                        // A session timeout during questions moves the state machine to QA reset
                        // with the first-time flag cleared.
                        _loginState.Trigger(LoginTrigger.QAReset, data => Task.FromResult(data.IsFirstTime(false)));
                        break;
                    case (int)OtpResponseDestination.FINGERPRINT_NOTLINKED:
                        // An existing biometric authorization is revoked before the check runs, so
                        // BioCheck receives the state after revocation (no longer Authorized)
                        // together with false.
                        if (_bioState.Current == BioState.Authorized) _bioState.Trigger(BioTrigger.AuthorizationRevoked);
                        _loginState.Trigger(LoginTrigger.BioCheck);
                        _loginState.BioCheck(_bioState.Current, false);
                        break;
                    case (int)OtpResponseDestination.FINGERPRINT_SUCCESS:
                        _loginState.Trigger(LoginTrigger.Authenticated);
                        break;
                    default:
                        // Unknown codes show the server's message when there is one, and otherwise
                        // fall back to the same generated and logged error as the null case.
                        if (!string.IsNullOrEmpty(verifyResponse?.Message))
                        {
                            ErrorMessage = verifyResponse.Message;
                        }
                        else
                        {
                            var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, verifyResponse, ErrorType.VerifyOtp_QaVerifyOther);
                            await _logService.ShowError(this, CaptureId, verifyResponse, ErrorType.VerifyOtp_QaVerifyOther);
                            ErrorMessage = message;
                        }
                        break;
                }
                
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        }));


        private IMvxAsyncCommand _resendOtpCommand;

        public IMvxAsyncCommand ResendOtpCommand => _resendOtpCommand ?? (_resendOtpCommand = new MvxAsyncCommand(async () =>
        {
            // The old error is cleared before the request so the user sees only the outcome of
            // this resend.
            ErrorMessage = "";
            // The request and the response handling both run inside Task.Run, so ErrorMessage is
            // assigned from that task rather than on the caller's thread.
            await Task.Run(async () =>
            {
                var resendResponse = await _loginService.ResendOtp();

                switch (resendResponse?.Code)
                {
                    case (int)LoginResponseDestination.OTPRESEND:
                        // A successful resend reuses the ErrorMessage property to show the
                        // localized confirmation text.
                        ErrorMessage = GetText("OTPResent");
                        break;
                    case (int)LoginResponseDestination.Login_FallthroughError:
                        ErrorMessage = "Unable to validate code, please try again";
                        break;
                    default:
                        if (!string.IsNullOrEmpty(resendResponse?.Message))
                        {
                            ErrorMessage = resendResponse.Message;
                        }
                        else
                        {
                            var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, resendResponse, ErrorType.VerifyOtp_ResendOtp);
                            await _logService.ShowError(this, CaptureId, resendResponse, ErrorType.VerifyOtp_ResendOtp);
                            ErrorMessage = message;
                        }
                        break;
                }
                
            });
        }));

        private IMvxAsyncCommand _backCommand;

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(() =>
        {
            // During a first-time flow, back is routed to the state machine as a cancel instead of
            // closing the page, so the login flow decides where to go next.
            if (VerifyOtpModel.FirstTimeEnabled)
            {
                _loginState.Trigger(LoginTrigger.VerifyOtpCancel);
                return Task.CompletedTask;
            }
            else
            {
                return this.NavigationService.Close();
            }
        }));

        public override void OnNavigated()
        {
            base.OnNavigated();
            // The signup page is dropped from the back stack once this page is shown, so going
            // back never returns to signup.
            NavigationService.RemovePreviousPage(typeof(SignupViewModel));
        }



        private IMvxAsyncCommand _selectDifferentNumberCommand;
        public IMvxAsyncCommand SelectDifferentNumberCommand => _selectDifferentNumberCommand ?? (_selectDifferentNumberCommand = new MvxAsyncCommand(async () =>
        {
            // The current phone, index and option list are handed to the selection page, which
            // returns its possibly changed copy.
            var model = new SelectContactNumberModel()
            {
                OtpPhone = VerifyOtpModel.OtpPhone,
                OtpIndex = VerifyOtpModel.OtpIndex,
                PhoneOptions = VerifyOtpModel.PhoneOptions
            };

            var changedModel = await NavigationService.Navigate<SelectContactNumberViewModel, SelectContactNumberModel, SelectContactNumberModel>(model);

            // A null result leaves the current model untouched. Otherwise a new model is assigned
            // through the property, which rebuilds the labels, and FirstTimeEnabled is carried
            // over because the selection model does not hold it.
            if (changedModel != null)
                VerifyOtpModel = new VerifyOtpModel()
                {
                    OtpPhone = changedModel.OtpPhone,
                    OtpIndex = changedModel.OtpIndex,
                    PhoneOptions = changedModel.PhoneOptions,
                    FirstTimeEnabled = VerifyOtpModel.FirstTimeEnabled
                };
        }));

        private void NavigateToAlmostThere(int? firstTimeResponseCode)
        {
            // A missing code maps to destination 0. The switch only calls this with matched
            // non-null codes, so for example a code of 7 is forwarded as 7.
            var firstTimeDestination = 0;

            if(firstTimeResponseCode.HasValue)
            {
                firstTimeDestination = (int)firstTimeResponseCode;
            }

            _loginState.Trigger(LoginTrigger.FirstTime, data => Task.FromResult(data.SetDestinationCode(firstTimeDestination)));
        }

        private Task<ResponseBase> VerifyOtp()
        {
            var request = new VerifyOtpRequest { Otp = Otp };
            // The previous error is cleared just before the request is built, so a stale message
            // is not left showing while the call is in flight.
            ErrorMessage = "";
            return _loginService.VerifyOtp(request, true);
        }

        /// <summary>
        /// Only the length is checked, not the characters: "12345" gives false, "123456" gives
        /// true, and "abcdef" also gives true.
        /// </summary>
        public bool EnableSubmit =>
            !string.IsNullOrEmpty(Otp) &&
            Otp.Length == 6;
    }
}
