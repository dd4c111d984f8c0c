/*
 * Collects last name, ZIP, last four SSN digits and date of birth to verify identity before
 * security answers are reset. Enabling the save button is driven by a command:
 * ValidatePersonalInfoCommand raises a change for AllowPersonalInfoSave, which is recomputed each
 * time it is read. SavePersonalInfoCommand builds the request and picks the login-flow or
 * in-session endpoint by reset type. It then routes by HTTP status and API code to the next-steps
 * screen, one of two error screens, or a generic error. The reset type and lock flag come from
 * Prepare and also decide what back does.
 */
using System;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ResetSecurityAnswers;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using MvvmCross.Logging;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using ValvaLor.Core.Models.ResetSecurityAnswers;
using System.Net;

namespace ValvaLor.Core.ViewModels.ResetSecurityAnswers
{
    public class PersonalInformationFormViewModel : BaseViewModel<(ResetAnswersType resetAnswersType, bool isUserLocked)>
    {
        private readonly ILoginModel _loginService;
        /// <summary>
        /// Starts true and is flipped only by ToggleShowHidePasswordCommand.
        /// </summary>
        bool _showHidePassWord = true;
        private ResetAnswersType _resetAnswersType;
        private readonly IDialogs _userDialogs;
        private readonly ILoginStateMachine _loginStateMachine;
        private bool _isUserLocked;

        protected override string CaptureId => string.Empty;

        public bool ShowHidePassWord
        {
            get { return _showHidePassWord; }
            set { SetProperty(ref _showHidePassWord, value); }
        }

        private string _lastName;

        public string LastName
        {
            get { return _lastName; }
            set { SetProperty(ref _lastName, value); }
        }

        private string _lastFourSSN;

        public string LastFourSSN
        {
            get { return _lastFourSSN; }
            set { SetProperty(ref _lastFourSSN, value); }
        }

        /// <summary>
        /// Created up front so AllowPersonalInfoSave can call Validate before the user types
        /// anything. Its rules are attached in the constructor.
        /// </summary>
        ValidatableObject<string> _zip = new ValidatableObject<string>();

        public ValidatableObject<string> Zip
        {
            get { return _zip; }
            set { SetProperty(ref _zip, value); }
        }

        /// <summary>
        /// Defaults to the current date, so a date of birth the user never changes is submitted as
        /// today.
        /// </summary>
        DateTime _dateOfBirth = DateTime.Now;

        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { SetProperty(ref _dateOfBirth, value); }
        }

        public override void Prepare((ResetAnswersType resetAnswersType, bool isUserLocked) parameter)
        {
            _resetAnswersType = parameter.resetAnswersType;
            _isUserLocked = parameter.isUserLocked;
        }
        public PersonalInformationFormViewModel(ILoginModel loginService, IDialogs userDialogs, ILoginStateMachine loginStateMachine)
        {
            // Runs before the services are assigned. That is fine because it only touches Zip,
            // which the field initializer already created.
            AddValidations();
            _loginService = loginService;
            _userDialogs = userDialogs;
            _loginStateMachine = loginStateMachine;
        }

        private string RemoveZipMask(string maskedZipCode)
        {
            // Strips every hyphen, so a masked "12345-6789" becomes "123456789" and a plain
            // five-digit ZIP passes through unchanged.
            return maskedZipCode.Replace("-", "");
        }

        private IMvxCommand _validatePersonalInfoCommand;
        public IMvxCommand ValidatePersonalInfoCommand => _validatePersonalInfoCommand ??
               (_validatePersonalInfoCommand = new MvxCommand(() =>
               {
                   // AllowPersonalInfoSave has no backing field or change notification of its own,
                   // so bound views re-read it only when this command runs.
                   RaisePropertyChanged(() => AllowPersonalInfoSave);
               }));

        public bool AllowPersonalInfoSave
        {
            get
            {
                // A null last name or SSN makes its lifted comparison false, so the button stays
                // disabled. The SSN check counts characters only: "12a4" passes and "123" fails.
                // Zip must satisfy both of its rules.
                var isButtonEnabled = LastName?.Length > 0
                  && Zip.Validate()
                  && LastFourSSN?.Length == 4;
                return isButtonEnabled;
            }
        }

        private IMvxAsyncCommand _savePersonalInfoCommand;

        public IMvxAsyncCommand SavePersonalInfoCommand => _savePersonalInfoCommand ??
                      (_savePersonalInfoCommand = new MvxAsyncCommand(async () =>
                      {
                          var personInfo = new PersonSecurityQuestionResetRequest
                          {
                              LastName = LastName,
                              ZipCode = RemoveZipMask(Zip.Value),
                              SSNLast4 = LastFourSSN,
                              DOB = DateOfBirth.ToShortDateString()
                          };

                          // This instance is always replaced by one of the awaited results below.
                          // The checks that follow still use ?. because a service may return null.
                          PersonSecurityQuestionResetResponse response = new PersonSecurityQuestionResetResponse();

                          if (_resetAnswersType == ResetAnswersType.LoginFlow)
                          {
                              response = await _loginService.LoginResetSecurityQuestionsAndAnswers(personInfo);
                          }
                          else
                          {
                              response = await _loginService.ResetSecurityQuestionsAndAnswers(personInfo);
                          }

                          // HTTP OK is tested first, so the API codes below only decide the route
                          // for responses that are not OK.
                          if (response?.StatusCode == HttpStatusCode.OK)
                          {
                              var resetNextStepModel = new ResetSecurityNextStepsModel
                              {
                                  ResetType = this._resetAnswersType,
                                  PersonSecurityQuestionResetRequest = personInfo,
                                  Name = response.Name
                              };
                              await NavigationService.Navigate<ResetSecurityNextStepsViewModel, ResetSecurityNextStepsModel>(resetNextStepModel);
                          }
                          else if (response?.Code == (int)ApiCodes.LoginStopShort)
                          {
                              await NavigationService.Navigate<ErrorPersonalInformationIncorrectViewModel>();
                          }
                          else if (response?.Code == (int)ApiCodes.ResetSecurityQuestionsFailed)
                          {
                              await NavigationService.Navigate<ErrorPersonalInformationFailedViewModel, ResetAnswersType>(_resetAnswersType);
                          }
                          else
                          {
                              // Reached for any other code and for a null response, and shows the
                              // shared generic API error text.
                              await this._logService.ShowError(this, CaptureId, response, ErrorType.PersonalInformation_ValidationFailed,
                                            "Shared", "GenericAPIError");
                          }
                      }));


        private void AddValidations()
        {
            // Rules run in the order added: the empty check first, then the ZIP format rule.
            Zip.Validations.Add(new IsNotNullOrEmptyRule<string>());
            Zip.Validations.Add(new ZipCodeFormatRule());
        }

        private IMvxCommand _toggleShowHidePasswordCommand;
        public IMvxCommand ToggleShowHidePasswordCommand => _toggleShowHidePasswordCommand ??
                (_toggleShowHidePasswordCommand = new MvxCommand(() =>
                {
                    ShowHidePassWord = !ShowHidePassWord;
                    RaisePropertyChanged(() => ShowHidePassWord);
                }));

        private IMvxAsyncCommand _backCommand;
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {

            // A locked user has no screen to return to, so back goes through the login state
            // machine. The login flow cancels the security-answer step; other flows log out.
            // Unlocked users simply close this form.
            if (_isUserLocked)
            {
                if (_resetAnswersType == ResetAnswersType.LoginFlow)
                    this._loginStateMachine.Trigger(LoginTrigger.SecurityAnswerCancel, caller: nameof(BackCommand));
                else this._loginStateMachine.Trigger(LoginTrigger.Logout, caller: nameof(BackCommand));

                return;
            }
            await NavigationService.Close();
        }));
    }
}
