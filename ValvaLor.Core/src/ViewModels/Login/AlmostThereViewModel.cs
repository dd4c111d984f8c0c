/*
 * Moves the user on from an intermediate login screen: the integer handed to Prepare picks which
 * first-time step the continue command fires on the login state machine. Prepare must run before
 * the command executes, because the command reads the stored value only when it runs.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Login
{
    public class AlmostThereViewModel : BaseViewModel<int>
    {
        /// <summary>
        /// Set only by Prepare and compared against the AuthViewModules values cast to int, so any
        /// other number falls to the default branch.
        /// </summary>
        int _targetFirstTimeScreen;

        readonly ILoginStateMachine _loginState;
        readonly IBioStateMachine _bioState;

        protected override string CaptureId => string.Empty;

        public AlmostThereViewModel(ILoginStateMachine loginState, IBioStateMachine bioState)
        {
            _loginState = loginState;
            _bioState = bioState;
        }

        IMvxCommand _continueCommand;
        public IMvxCommand ContinueCommand
        {
            get
            {
                // Built lazily and cached, so every binding shares one command instance.
                return _continueCommand ??
                  (_continueCommand = new MvxCommand(() =>
                  {
                      switch (_targetFirstTimeScreen)
                      {
                          case (int)Constants.AuthViewModules.Security_Question:
                              _loginState.Trigger(LoginTrigger.AskSecurityQuestions, data => System.Threading.Tasks.Task.FromResult(data.IsFirstTime(true)));
                              break;
                          case (int)Constants.AuthViewModules.Authentication:
                              _loginState.Trigger(LoginTrigger.AskBSAQuestions, data => System.Threading.Tasks.Task.FromResult(data.IsFirstTime(true)));
                              break;
                          case (int)Constants.AuthViewModules.Biometrics:
                              // Biometrics is the only case that makes a second call: after firing
                              // the trigger it hands the current biometric state to BioCheck with
                              // true.
                              _loginState.Trigger(LoginTrigger.BioCheck, data => System.Threading.Tasks.Task.FromResult(data.IsFirstTime(true)));
                              _loginState.BioCheck(_bioState.Current, true);
                              break;
                          default:
                              // Unmatched values, including 0 when Prepare never ran, still lead
                              // to security questions but pass false to IsFirstTime instead of
                              // true.
                              _loginState.Trigger(LoginTrigger.AskSecurityQuestions, data => System.Threading.Tasks.Task.FromResult(data.IsFirstTime(false)));
                              break;
                      }
                  }));
            }
        }

        public override void Prepare(int parameter) => _targetFirstTimeScreen = parameter;
    }
}
