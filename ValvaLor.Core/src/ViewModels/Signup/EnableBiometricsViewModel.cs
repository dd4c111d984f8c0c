/*
 * Offers to turn on biometric login after signup and passes the user's choice to the login and
 * biometric state machines. The bool given to Prepare, which MvvmCross calls before Initialize,
 * marks the first-time flow; only then does Initialize show the number sequence and report step 3
 * as started. Both commands show a loading indicator and leave further navigation to the state
 * machines.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Signup
{
    public class EnableBiometricsViewModel : BaseViewModel<bool>
    {
        private bool _firstTimeUIEnabled;
        private readonly ILoginModel _loginService;
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;
        private readonly IDialogs _userDialogs;
        private IMvxCommand _continueCommand;
        private IMvxCommand _dismissCommand;
        protected override string CaptureId => string.Empty;

        private bool _numberSequenceVisible = false;

        public EnableBiometricsViewModel(ILoginModel loginService, ILoginStateMachine loginState, IBioStateMachine bioState, IDialogs userDialogs)
        {
            _loginService = loginService;
            _loginState = loginState;
            _bioState = bioState;
            _userDialogs = userDialogs;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            if (_firstTimeUIEnabled)
            {
                NumberSequenceVisible = true;
                FirstTimeUIRequest request = new FirstTimeUIRequest();
                request.FirstTimeUIStepId = 3;
                await _loginService.UpdateFirstTimeUIStart(request);
            }
        }

        public bool NumberSequenceVisible
        {
            get => _numberSequenceVisible;
            set => SetProperty(ref _numberSequenceVisible, value);
        }

        public IMvxCommand ContinueCommand
        {
            get
            {
                return _continueCommand ??= new MvxCommand(() =>
                {
                    _userDialogs.ShowLoading();
                    // Order matters here: both biometric triggers fire, Authorized before
                    // Authenticated, before EnableBio reaches the login machine.
                    _bioState.Trigger(BioTrigger.Authorized);
                    _bioState.Trigger(BioTrigger.Authenticated);
                    _loginState.Trigger(LoginTrigger.EnableBio);
                });
            }
        }

        public IMvxCommand DismissCommand
        {
            get
            {
                return _dismissCommand ??= new MvxCommand(() =>
                {
                    _userDialogs.ShowLoading();
                    _loginState.Trigger(LoginTrigger.NoBio);
                });
            }
        }

        public override void Prepare(bool parameter) => _firstTimeUIEnabled = parameter;
        public override void OnNavigated()
        {
            base.OnNavigated();
            // Once this page is shown, the Bank Secrecy Act page is removed from the back stack,
            // so going back does not return to those questions.
            NavigationService.RemovePreviousPage(typeof(BankSecrecyActViewModel));
        }
    }
}
