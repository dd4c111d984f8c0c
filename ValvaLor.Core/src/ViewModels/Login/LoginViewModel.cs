using System.Threading.Tasks;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Login
{
    /// <summary>
    /// Username and password screen of the non-SSO login. The login state machine opens it; the
    /// login wireup signs in and drives the next screen, and any message it returns is shown here.
    /// Login is allowed once the sharing agreement is accepted; empty fields give an error.
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        private readonly IDialogs _userDialogs;
        private readonly ILoginStateMachine _loginState;
        private readonly ILoginWireup _loginWireup;

        private string _username;
        private string _password;
        private bool _isSharingAgreementChecked;
        private bool _isRememberMeChecked;
        private IMvxAsyncCommand _loginCommand;
        private IMvxAsyncCommand _forgotPasswordCommand;
        private IMvxAsyncCommand _sharingAgreementCommand;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        public LoginViewModel(IDialogs userDialogs, ILoginStateMachine loginState, ILoginWireup loginWireup)
            : base(isPreAuthenticatedPage: true)
        {
            _userDialogs = userDialogs;
            _loginState = loginState;
            _loginWireup = loginWireup;

            // A remembered username is filled in again.
            _username = _deviceStore.Username;
            _isRememberMeChecked = !string.IsNullOrEmpty(_username);
        }

        public string Username
        {
            get => _username;
            set
            {
                SetProperty(ref _username, value);
                ErrorMessage = string.Empty;
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
                ErrorMessage = string.Empty;
            }
        }

        public bool IsSharingAgreementChecked
        {
            get => _isSharingAgreementChecked;
            set
            {
                SetProperty(ref _isSharingAgreementChecked, value);
                RaisePropertyChanged(() => EnableLoginButton);
            }
        }

        public bool IsRememberMeChecked
        {
            get => _isRememberMeChecked;
            set => SetProperty(ref _isRememberMeChecked, value);
        }

        public bool EnableLoginButton => IsSharingAgreementChecked;

        /// <summary>
        /// The agreement text with its link part, which opens the sharing agreement.
        /// </summary>
        public FormattedString SharingAgreeementFormattedText => new FormattedString
        {
            Spans =
            {
                new Span { Text = GetText("SharingAgreementText") + " " },
                new Span { Text = GetText("SharingAgreementLink"), TextDecorations = TextDecorations.Underline }
            }
        };

        public IMvxAsyncCommand LoginCommand => _loginCommand ??= new MvxAsyncCommand(Login);

        public IMvxAsyncCommand ForgotPasswordCommand => _forgotPasswordCommand ??= new MvxAsyncCommand(() =>
            NavigationService.Navigate<ForgotPasswordViewModel>());

        public IMvxAsyncCommand SharingAgreementCommand => _sharingAgreementCommand ??= new MvxAsyncCommand(async () =>
        {
            if (await NavigationService.Navigate<SharingAgreementViewModel, bool>())
                IsSharingAgreementChecked = true;
        });

        /// <summary>
        /// Leaving the screen cancels the login, which takes the machine back to Welcome.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            _loginState.Trigger(LoginTrigger.LoginCancelled, null, nameof(BackCommand));
            await NavigationService.Close();
        });

        private async Task Login()
        {
            if (string.IsNullOrWhiteSpace(Username) || string.IsNullOrEmpty(Password))
            {
                ErrorMessage = GetText("LoginEmptyFieldsError");
                return;
            }

            ErrorMessage = string.Empty;
            // Back from ID recovery, which cancels the login, the machine is at Welcome again: it
            // logs in anew from here.
            if (_loginState.Current == LoginState.Welcome)
                await _loginState.TriggerAsync(LoginTrigger.StartLogin);
            _userDialogs.ShowLoading();

            var username = Username.Trim();
            var error = await _loginWireup.NonSsoLoginStart(username, Password);

            if (string.IsNullOrEmpty(error))
            {
                // The username is kept for the next login only when asked to.
                _deviceStore.SaveValue(_deviceStore.Keys.Username, IsRememberMeChecked ? username : null);
            }
            else
            {
                Password = string.Empty;
                // The machine stays in LoggingIn, so the user may try again or cancel.
                ErrorMessage = error;
            }
        }
    }
}
