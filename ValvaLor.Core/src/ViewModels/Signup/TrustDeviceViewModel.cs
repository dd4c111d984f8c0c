/*
 * Shows the device-trust choice after login and forwards the user's answer to the login state
 * machine. Prepare stores the first-time flag before Initialize runs, and only when it is set does
 * Initialize reveal the number sequence and report first-time UI step 3 to the server. Both
 * commands show a loading dialog and fire Trust or NoTrust, leaving navigation to the state
 * machine. Once shown, the screen removes the BankSecrecyActViewModel page behind it.
 */
using System;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Signup
{
    public class TrustDeviceViewModel : BaseViewModel<bool>
    {
        private bool _numberSequenceVisible = false;
        private bool _firstTimeUIEnabled;

        private readonly ILoginModel _loginService;
        private readonly ILoginStateMachine _loginState;
        private readonly IDialogs _userDialogs;

        public TrustDeviceViewModel(ILoginModel loginService, ILoginStateMachine loginState, IDialogs userDialogs)
            : base(null, true)
        {
            _loginService = loginService;
            _loginState = loginState;
            _userDialogs = userDialogs;
        }

        protected override string CaptureId => string.Empty;

        public override async System.Threading.Tasks.Task Initialize()
        {
            await base.Initialize();
            // Depends on Prepare having run first, as MvvmCross calls it before Initialize;
            // otherwise the flag is false and nothing is sent.
            if (_firstTimeUIEnabled)
            {
                NumberSequenceVisible = true;
                var request = new FirstTimeUIRequest
                {
                    FirstTimeUIStepId = 3
                };
                await _loginService.UpdateFirstTimeUIStart(request);
            }
        }

        public bool NumberSequenceVisible
        {
            get => _numberSequenceVisible;
            set => SetProperty(ref _numberSequenceVisible, value);
        }

        private IMvxCommand _continueCommand;
        public IMvxCommand ContinueCommand => _continueCommand ?? (_continueCommand = new MvxCommand(() =>
        {
            // Loading is not hidden here; the command only fires the trigger.
            _userDialogs.ShowLoading();

            _loginState.Trigger(LoginTrigger.Trust);
        }));

        private IMvxCommand _dismissCommand;
        public IMvxCommand DismissCommand => _dismissCommand ?? (_dismissCommand = new MvxCommand(() =>
        {
            _userDialogs.ShowLoading();

            _loginState.Trigger(LoginTrigger.NoTrust);
        }));

        public override void Prepare(bool parameter)
        {
            _firstTimeUIEnabled = parameter;
        }

        public override void OnNavigated()
        {
            base.OnNavigated();
            // Taking the earlier page off the stack keeps back navigation from returning to it.
            NavigationService.RemovePreviousPage(typeof(BankSecrecyActViewModel));
        }
    }
}
