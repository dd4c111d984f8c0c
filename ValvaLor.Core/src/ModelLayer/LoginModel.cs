/*
 * Exposes the login, one-time code, password reset, security question, trusted device and partner
 * sign-in calls of ILoginService, each routed through the inherited ValvaLorAPIService wrapper so
 * all of them share the base handling. Most methods are one-line pass-throughs that hand their
 * arguments straight on and return the wrapper's task. Authenticate adds a single retry on an
 * InternalServerError reply, a 30-second timeout per attempt and its own error logging.
 * GetQuestion and ValidateTrustedDevice each give the service a token that cancels after 20
 * seconds.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class LoginModel : BaseModel, ILoginModel
    {
        private readonly ILoginService _loginService;
        private readonly IMvxLog _mvxLog;
        /// <summary>
        /// One instance per model. Every Authenticate attempt, including the retry, runs its
        /// service call through it.
        /// </summary>
        private readonly ConcurrentLock<AuthenticateResponse> _authenticateLock = new ConcurrentLock<AuthenticateResponse>();

        public LoginModel(
            ILoginService loginService,
            IMvxLog mvxLog,
            IMvxNavigationService navService,
            Config config
        ) : base(mvxLog, navService, config)
        {
            _loginService = loginService;
            // Kept here as well as passed to the base so Authenticate can write its own error
            // entries.
            _mvxLog = mvxLog;
        }

        public Task<ResponseBase> AnswerQuestion(ValidateLoginAnswerRequest request) =>
            ValvaLorAPIService(() => _loginService.AnswerQuestion(request));

        /// <summary>
        /// Returns the last reply received, or null when an attempt timed out; other exceptions
        /// reach the caller unchanged. Example: a 500 then a 200 returns the 200 and logs the
        /// recovered message, while two 500s return the second 500 and log the plain message.
        /// </summary>
        public async Task<AuthenticateResponse> Authenticate(AuthenticateRequest request)
        {
            AuthenticateResponse response = null;
            var logInternalServerError = false;

            var attemptCount = 0;
            // Runs for attemptCount 0 and 1, so the service is called at most twice.
            while (attemptCount <= 1)
            {
                // A new source for each attempt, created before the retry delay. The second
                // attempt's 30 seconds therefore include its 3-second wait, leaving about 27
                // seconds for the call itself.
                var cancellation = new CancellationTokenSource(TimeSpan.FromSeconds(30));
                try
                {
                    if (attemptCount != 0)
                    {
                        await Task.Delay(3000);
                        Console.WriteLine("Performing Authenticate retry");
                    }
                    response = await ValvaLorAPIService(() => _authenticateLock.Process(async () => await _loginService.Authenticate(request, cancellation.Token)));

                    // Any status other than 500 ends the loop. A null reply ends it too, because a
                    // null status does not equal InternalServerError.
                    if (response?.StatusCode != System.Net.HttpStatusCode.InternalServerError)
                        break;

                    // Records that a 500 was seen so the outcome is logged once, after the loop.
                    logInternalServerError = true;
                }
                catch (Exception)
                {
                    // A timed-out attempt makes the whole method return null at once, with no
                    // retry and no log entry. Any other exception is rethrown.
                    if (cancellation?.IsCancellationRequested ?? false)
                        return null;

                    throw;
                }
                attemptCount++;
            }
            if (logInternalServerError)
            {
                // Tells a failure the retry did not fix apart from one it did.
                if (response?.StatusCode == System.Net.HttpStatusCode.InternalServerError)
                {
                    _mvxLog.Error("Authenticate API InternalServerError");
                }
                else
                {
                    _mvxLog.Error("Authenticate API InternalServerError (Recovered)");
                }
            }
            return response;
        }

        public Task<CountryCodesResponse> GetISOCountryCodes() =>
            ValvaLorAPIService(() => _loginService.GetISOCountryCodes());

        public Task<LoginQuestionResponse> GetLoginQuestion() =>
            ValvaLorAPIService(() => _loginService.GetLoginQuestion());

        public Task<LoginQuestionResponse> GetQuestion()
        {
            // The 20 second limit applies to the whole GetQuestion call, including whatever
            // ValvaLorAPIService adds around it.
            var cts = new CancellationTokenSource(20000);
            return ValvaLorAPIService(() => _loginService.GetQuestion(cts.Token));
        }

        public Task<SecurityQuestionsResponse> GetSecurityQuestionsAll() =>
            ValvaLorAPIService(() => _loginService.GetSecurityQuestionsAll());

        /// <summary>
        /// By default the device is untrusted as part of logging out.
        /// </summary>
        public Task<ResponseBase> Logout(bool untrustDevice = true, string refreshToken = "") =>
            ValvaLorAPIService(() => _loginService.Logout(untrustDevice, refreshToken));

        public Task<AuthenticateResponse> PartnerLogin(PartnerLoginRequest request) =>
            ValvaLorAPIService(() => _loginService.PartnerLogin(request));

        public Task<PartnerTokenResponse> PartnerOauth(string code) =>
            ValvaLorAPIService(() => _loginService.PartnerOauth(code));

        public Task<ResponseBase> ResendOtp() =>
            ValvaLorAPIService(() => _loginService.ResendOtp());

        public Task<ResponseBase> ResendSecondaryOtp(int phoneKey, bool updatePrimary) =>
            ValvaLorAPIService(() => _loginService.ResendSecondaryOtp(phoneKey, updatePrimary));

        public Task<ResponseBase> ResetPasswordInit(ForgotUserPassRequest request) =>
            ValvaLorAPIService(() => _loginService.ResetPasswordInit(request));

        public Task<ResponseBase> ResetPasswordOtpVerify(VerifyOtpWithResetPasswordRequest request) =>
            ValvaLorAPIService(() => _loginService.ResetPasswordOtpVerify(request));

        public Task<ResponseBase> ResetPasswordVerifyToken(ResetPasswordVerifyRequest request) =>
            ValvaLorAPIService(() => _loginService.ResetPasswordVerifyToken(request));

        public Task<ResponseBase> ResetSecurityQuestions(ResetSecurityQuestionsRequest[] request) =>
            ValvaLorAPIService(() => _loginService.ResetSecurityQuestions(request));

        public Task<PersonSecurityQuestionResetResponse> LoginResetSecurityQuestionsAndAnswers(
            PersonSecurityQuestionResetRequest request) =>
            ValvaLorAPIService(() => _loginService.LoginResetSecurityQuestionsAndAnswers(request));

        public Task<PersonSecurityQuestionResetResponse> LoginConfirmResetSecurityQuestionsAndAnswers(
            PersonSecurityQuestionResetRequest request) =>
            ValvaLorAPIService(() => _loginService.LoginConfirmResetSecurityQuestionsAndAnswers(request));

        public Task<PersonSecurityQuestionResetResponse> ResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request) =>
            ValvaLorAPIService(() => _loginService.ResetSecurityQuestionsAndAnswers(request));

        public Task<PersonSecurityQuestionResetResponse> ConfirmResetSecurityQuestionsAndAnswers(
            PersonSecurityQuestionResetRequest request) =>
            ValvaLorAPIService(() => _loginService.ConfirmResetSecurityQuestionsAndAnswers(request));

        public Task<AuthenticateResponse> SwitchToBio(AuthenticateRequest request) =>
            ValvaLorAPIService(() => _loginService.SwitchToBio(request));

        public Task<AuthenticateResponse> SwitchToNonBio(AuthenticateRequest request) =>
            ValvaLorAPIService(() => _loginService.SwitchToNonBio(request));

        public Task<ResponseBase> TrustDevice(bool trustDevice = false) =>
            ValvaLorAPIService(() => _loginService.TrustDevice(trustDevice));

        public Task<ResponseBase> UpdateFirstTimeUIEnd(FirstTimeUIRequest request) =>
            ValvaLorAPIService(() => _loginService.UpdateFirstTimeUIEnd(request));

        public Task<ResponseBase> UpdateFirstTimeUIStart(FirstTimeUIRequest request) =>
            ValvaLorAPIService(() => _loginService.UpdateFirstTimeUIStart(request));

        public Task<ResponseBase> ValidateLoginAnswer(ValidateLoginAnswerRequest request) =>
             ValvaLorAPIService(() => _loginService.ValidateLoginAnswer(request));

        /// <summary>
        /// Gives the service call a token that cancels 20 seconds after this method starts. An
        /// exception caught here after that point gives null instead of a throw.
        /// </summary>
        public Task<ResponseBase> ValidateTrustedDevice(RegisterDeviceRequest request, bool bioAttempt)
        {
            var cancellation = new CancellationTokenSource(TimeSpan.FromSeconds(20));
            try
            {
                return ValvaLorAPIService(() => _loginService.ValidateTrustedDevice(request, bioAttempt, cancellation.Token));
            }
            catch (Exception)
            {
                if (cancellation?.IsCancellationRequested ?? false)
                    return null;

                throw;
            }
        }
        public Task<ResponseBase> VerifyOtp(VerifyOtpRequest request, bool trustDevice = false) =>
            ValvaLorAPIService(() => _loginService.VerifyOtp(request, trustDevice));

        public Task<VerifyTokenResponse> VerifyToken() =>
            ValvaLorAPIService(() => _loginService.VerifyToken());
        public Task<ResponseBase> ActivityBioLogin() =>
            ValvaLorAPIService(() => _loginService.ActivityBioLogin());
    }
}
