/*
 * Collects a login identifier and tax ID, sends a password reset request through the login model,
 * then moves to the confirmation link screen. The submit command checks the inputs, ResetPassword
 * fills the injected request object, and the two input setters keep the ValidationState binding
 * current.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Login
{
    public class ForgotPasswordViewModel : BaseViewModel
    {
        readonly ILoginModel _loginService;
        /// <summary>
        /// Injected once and changed on every submit, so each call overwrites the previous login
        /// and last four digits.
        /// </summary>
        readonly ForgotUserPassRequest _forgotUserPassRequest;
        protected override string CaptureId => string.Empty;

        public ForgotPasswordViewModel(ILoginModel loginService, ForgotUserPassRequest forgotUserPassRequest)
        {
            _loginService = loginService;
            _forgotUserPassRequest = forgotUserPassRequest;
        }

        IMvxAsyncCommand _submitCommand;
        public IMvxAsyncCommand SubmitCommand
        {
            get
            {
                return _submitCommand ??
                    (_submitCommand = new MvxAsyncCommand(async () =>
                    {
                        // Requires at least four SSN characters, which ValidationState does not
                        // check; when the test fails, nothing is sent and no navigation happens.
                        if (!string.IsNullOrEmpty(Identifier) && !string.IsNullOrEmpty(SSN) && SSN.Length >= 4)
                        {
                            await ResetPassword();

                            // Runs after the awaited reset, whatever response that call returned.
                            await NavigationService.Navigate<ForgotPasswordLinkViewModel>();
                        }
                    }));
            }
        }

        private async Task<ResponseBase> ResetPassword()
        {
            _forgotUserPassRequest.UserLogin = Identifier;
            // Only the last four characters are sent, so "123456789" gives "6789" and a
            // four-character input is sent whole.
            _forgotUserPassRequest.TaxIdLastFour = SSN.Substring(SSN.Length - 4);

            return await _loginService.ResetPasswordInit(_forgotUserPassRequest);
        }

        string _ssn;
        public string SSN
        {
            get => _ssn;
            set
            {
                SetProperty(ref _ssn, value);
                // ValidationState is computed, so its change must be raised by hand whenever
                // either input changes.
                RaisePropertyChanged(() => ValidationState);
            }
        }

        string _identifier;
        public string Identifier
        {
            get => _identifier;
            set
            {
                SetProperty(ref _identifier, value);
                RaisePropertyChanged(() => ValidationState);
            }
        }

        public bool ValidationState => !string.IsNullOrEmpty(Identifier) && !string.IsNullOrEmpty(SSN);
    }
}
