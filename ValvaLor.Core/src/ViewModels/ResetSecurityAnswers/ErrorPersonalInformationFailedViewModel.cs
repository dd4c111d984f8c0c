/*
 * Error screen shown when the personal information submitted for a security-answer reset is
 * rejected. It lets the user call support. Its back command does not pop the screen; it hands
 * control to the login state machine. The reset type from Prepare decides whether back cancels the
 * security-answer step (login flow) or logs the user out.
 */
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ResetSecurityAnswers;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using MvvmCross.Logging;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.ViewModels.ResetSecurityAnswers
{
	public class ErrorPersonalInformationFailedViewModel : BaseViewModel<ResetAnswersType>
	{
		private readonly IPlatformService _platformService;
		private ResetAnswersType _resetAnswersType;
		private readonly ILoginStateMachine _loginState;

		public string SupportPhoneNumber => GetText("SupportPhoneNumber");

		public ErrorPersonalInformationFailedViewModel(IPlatformService platformService, ILoginStateMachine loginStateMachine)
		{
			_platformService = platformService;
			_loginState = loginStateMachine;
		}

		private IMvxCommand _callSupportCommand;
		public IMvxCommand CallSupportCommand => _callSupportCommand ??
               (_callSupportCommand = new MvxCommand(() =>
               {
				   // Builds a telephone URI by prefixing "tel:" to the localized support number
				   // text, so the platform opens its dialer with that number.
				   _platformService.OpenUri("tel:" + SupportPhoneNumber);
               }));



		protected override string CaptureId => string.Empty;

		private IMvxAsyncCommand _backCommand;
		public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
		{
			// Only the login flow cancels back to sign-in. Every other reset type ends the
			// session.
			if (_resetAnswersType == ResetAnswersType.LoginFlow)
			{
				this._loginState.Trigger(LoginTrigger.SecurityAnswerCancel, caller: nameof(BackCommand));
			}
			else
			{
				this._loginState.Trigger(LoginTrigger.Logout, caller: nameof(BackCommand));
			}
		}));


        public override void Prepare(ResetAnswersType parameter)
        {
            _resetAnswersType = parameter;
        }
    }
}
