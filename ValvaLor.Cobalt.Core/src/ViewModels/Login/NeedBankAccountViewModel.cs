/*
 * Backs a login screen with two ways out. Back first moves the login state machine with GoBack and
 * then runs the base class back command. Sign up moves the login machine back, starts the signup
 * machine and navigates to SignupViewModel. Once that returns, it removes this screen's page from
 * the navigation history.
 */
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Signup;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Commands;
using MvvmCross.Localization;

namespace ValvaLor.Cobalt.Core.ViewModels.Login
{
    public class NeedBankAccountViewModel : ValvaLor.Core.ViewModels.BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        private readonly ILoginStateMachine _loginState;
        private readonly ISignupStateMachine _signupState;

        public NeedBankAccountViewModel(ILoginStateMachine loginState, ISignupStateMachine signupState) 
            : base(null, null, null, null, false)
        {
            _loginState = loginState;
            _signupState = signupState;
        }

        private IMvxAsyncCommand? _backCommand;
        /// <summary>
        /// Created on first read and then cached, so every binding gets the same command instance.
        /// </summary>
        public override IMvxAsyncCommand? BackCommand => 
            _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
                _loginState.Trigger(LoginTrigger.GoBack, caller: "BackCommand");
            await base.BackCommand.ExecuteAsync();

        }));

        private IMvxAsyncCommand _signUpCommand;
        public IMvxAsyncCommand SignUpCommand =>
            _signUpCommand ?? (_signUpCommand = new MvxAsyncCommand(async () =>
            {
                _loginState.Trigger(LoginTrigger.GoBack, caller: "SignUpCommand");
                _signupState.Trigger(SignupTrigger.StartSignup, caller: "SignUpCommand");

                await NavigationService.Navigate<SignupViewModel >();
                // Runs after the awaited Navigate, so the signup screen is already shown when this
                // page is removed.
                NavigationService.RemovePreviousPage(typeof(NeedBankAccountViewModel));
            }));
    }
}
