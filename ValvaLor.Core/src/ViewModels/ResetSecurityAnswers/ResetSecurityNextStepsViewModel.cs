/*
 * Last step of a security-answer reset. It greets the user with the name returned by the personal
 * information step. LogOutCommand confirms the reset by sending the same personal data again to
 * the login-flow or in-session endpoint. On HTTP OK the login flow cancels back to sign-in;
 * otherwise the device records that questions were reset through the change-PIN path and the user
 * is logged out. Any other response shows the generic error. GoToFaqUrlCommand opens a localized
 * FAQ link.
 */
using System.Net;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models.ResetSecurityAnswers;
using ValvaLor.Core.ResetSecurityAnswers;
using ValvaLor.Core.StateMachine;
using MvvmCross.Commands;
using MvvmCross.Logging;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.ViewModels.ResetSecurityAnswers
{
	public class ResetSecurityNextStepsViewModel : BaseViewModel<ResetSecurityNextStepsModel>
	{
		private readonly ILoginModel _loginService;
		private readonly IUserModel _userModel;
		private readonly ILoginStateMachine _loginState;
		private ResetAnswersType _resetAnswersType;
		private readonly IPlatformService _platformService;


		protected override string CaptureId => string.Empty;

		public string TrueNameOrFirstName
		{
			get => _trueNameOrFirstName;
			set => SetProperty(ref _trueNameOrFirstName, value);
		}

		public PersonSecurityQuestionResetRequest PersonInfo
		{
			get => _personInfo;
			set => SetProperty(ref _personInfo, value);
		}

		private string _trueNameOrFirstName;
		private PersonSecurityQuestionResetRequest _personInfo;


		public ResetSecurityNextStepsViewModel(ILoginModel loginService, IUserModel userModel, ILoginStateMachine loginStateMachine, IPlatformService platformService)
		{
			_userModel = userModel;
			_loginService = loginService;
			_loginState = loginStateMachine;
			_platformService = platformService;
		}

		private IMvxAsyncCommand _logoutCommand;

		public IMvxAsyncCommand LogOutCommand => _logoutCommand ??
				(_logoutCommand = new MvxAsyncCommand(async () =>
				{

					// This placeholder is always replaced by one of the awaited results below,
					// which may be null.
					PersonSecurityQuestionResetResponse response = new PersonSecurityQuestionResetResponse();
					
					if(_resetAnswersType == ResetAnswersType.LoginFlow)
					{
						response = await _loginService.LoginConfirmResetSecurityQuestionsAndAnswers(PersonInfo);
					}
					else
					{
						response = await _loginService.ConfirmResetSecurityQuestionsAndAnswers(PersonInfo);
					}

					if (response?.StatusCode == HttpStatusCode.OK)
					{
						if(_resetAnswersType == ResetAnswersType.LoginFlow)
						{
							this._loginState.Trigger(LoginTrigger.SecurityAnswerCancel, caller: nameof(LogOutCommand));
						}
						else
						{
							// The device store used here is inherited from the base class. The
							// flag is written only when it currently reads false.
							if (this._deviceStore.DidUserResetQuestionsThroughChangePin == false)
								this._deviceStore.SaveValue(this._deviceStore.Keys.DidUserResetQuestionsThroughChangePin, true.ToString());
							this._loginState.Trigger(LoginTrigger.Logout, caller: nameof(LogOutCommand));
						}
						
					}
					else
					{
						await this._logService.ShowError(this, CaptureId, response, ErrorType.ResetSecurityNextSteps_LogoutFailed,
										  "Shared", "GenericAPIError");
					}
				}));

		private IMvxCommand _goToFaqUrlCommand;
		public IMvxCommand GoToFaqUrlCommand => _goToFaqUrlCommand ?? (_goToFaqUrlCommand = new MvxCommand(() =>
		{
			// The link is read from localized text each time the command runs and opened by the
			// platform service.
			_platformService.OpenUri(GetText("ResetSecurityNextStepsFaqLink"));
		}));

		public override void Prepare(ResetSecurityNextStepsModel parameter)
		{
			PersonInfo = parameter.PersonSecurityQuestionResetRequest;
			// The name returned by the personal information step fills the first placeholder of
			// the localized title template.
			TrueNameOrFirstName = string.Format(GetText("ResetSecurityNextStepsTitleLabel"), parameter.Name);
			_resetAnswersType = parameter.ResetType;
		}
	}
}
