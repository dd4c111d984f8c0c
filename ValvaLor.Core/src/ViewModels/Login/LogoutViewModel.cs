using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;

namespace ValvaLor.Core.ViewModels.Login
{
    /// <summary>
    /// Asks how to sign out: log out and keep this device trusted, or log out and forget the
    /// device. Either way the login state machine carries out the logout.
    /// </summary>
    public class LogoutViewModel : BaseViewModel
    {
        private readonly IDialogs _userDialogs;
        private readonly ILoginStateMachine _loginState;
        private IMvxCommand _logoutCommand;
        private IMvxCommand _forgetDeviceCommand;

        protected override string CaptureId => string.Empty;

        public LogoutViewModel(IDialogs userDialogs, ILoginStateMachine loginState)
        {
            _userDialogs = userDialogs;
            _loginState = loginState;
        }

        public IMvxCommand LogoutCommand => _logoutCommand ??= new MvxCommand(() =>
        {
            LogCommand("logout.logout", null, FunctionalLoggingEventType.clicked);
            _userDialogs.ShowLoading();
            _loginState.Trigger(LoginTrigger.Logout, data => System.Threading.Tasks.Task.FromResult(data.UntrustDevice(false)), nameof(LogoutCommand));
        });

        public IMvxCommand ForgetDeviceCommand => _forgetDeviceCommand ??= new MvxCommand(() =>
        {
            LogCommand("logout.forgetDevice", null, FunctionalLoggingEventType.clicked);
            _userDialogs.ShowLoading();
            _loginState.Trigger(LoginTrigger.Logout, data => System.Threading.Tasks.Task.FromResult(data.UntrustDevice(true).SetForgetDevice(true)), nameof(ForgetDeviceCommand));
        });
    }
}
