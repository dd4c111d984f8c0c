/*
 * Declares the sign-in and recovery calls: credential and partner login, one-time passcodes, login
 * questions, token checks, logout, password reset, security question reset, first-time UI markers,
 * device trust, and switching between biometric and non-biometric login. Every method is
 * asynchronous with an optional CancellationToken. Several boolean options have defaults, so
 * arguments the caller leaves out take the values noted on each method.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface ILoginService : IServiceBase
    {
        Task<AuthenticateResponse> Authenticate(AuthenticateRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// trustDevice defaults to false, so VerifyOtp(request) passes false unless the caller asks
        /// otherwise.
        /// </summary>
        Task<ResponseBase> VerifyOtp(VerifyOtpRequest request, bool trustDevice = false, CancellationToken cancellationToken = default);

        Task<ResponseBase> ResendOtp(CancellationToken cancellationToken = default);

        /// <summary>
        /// Both phoneKey and updatePrimary are required here, unlike the parameterless ResendOtp.
        /// </summary>
        Task<ResponseBase> ResendSecondaryOtp(int phoneKey, bool updatePrimary, CancellationToken cancellationToken = default);

        Task<LoginQuestionResponse> GetLoginQuestion(CancellationToken cancellationToken = default);

        Task<ResponseBase> ValidateLoginAnswer(ValidateLoginAnswerRequest request, CancellationToken cancellationToken = default);

        Task<VerifyTokenResponse> VerifyToken(CancellationToken cancellationToken = default);

        /// <summary>
        /// untrustDevice defaults to true, the reverse of the false defaults in VerifyOtp and
        /// TrustDevice, so a bare Logout() passes true; refreshToken is optional.
        /// </summary>
        Task<ResponseBase> Logout(bool untrustDevice = true, string refreshToken = "", CancellationToken cancellationToken = default);

        Task<AuthenticateResponse> PartnerLogin(PartnerLoginRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes a bare code string and returns a PartnerTokenResponse, not the
        /// AuthenticateResponse that PartnerLogin returns.
        /// </summary>
        Task<PartnerTokenResponse> PartnerOauth(string code, CancellationToken cancellationToken = default);

        Task<ResponseBase> ResetPasswordInit(ForgotUserPassRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> ResetPasswordVerifyToken(ResetPasswordVerifyRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> ResetPasswordOtpVerify(VerifyOtpWithResetPasswordRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdateFirstTimeUIStart(FirstTimeUIRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdateFirstTimeUIEnd(FirstTimeUIRequest request, CancellationToken cancellationToken = default);

        Task<SecurityQuestionsResponse> GetSecurityQuestionsAll(CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes an array of ResetSecurityQuestionsRequest, so one call carries several questions.
        /// </summary>
        Task<ResponseBase> ResetSecurityQuestions(ResetSecurityQuestionsRequest[] request, CancellationToken cancellationToken = default);

        /// <summary>
        /// This method and the three after it share PersonSecurityQuestionResetRequest and
        /// PersonSecurityQuestionResetResponse. They form a Login pair and a non-Login pair, each
        /// with a reset call and a confirm call.
        /// </summary>
        Task<PersonSecurityQuestionResetResponse> LoginResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default);

        Task<PersonSecurityQuestionResetResponse> LoginConfirmResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default);

        Task<PersonSecurityQuestionResetResponse> ResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default);

        Task<PersonSecurityQuestionResetResponse> ConfirmResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> TrustDevice(bool trustDevice = false, CancellationToken cancellationToken = default);

        Task<LoginQuestionResponse> GetQuestion(CancellationToken cancellationToken = default);

        Task<ResponseBase> AnswerQuestion(ValidateLoginAnswerRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// SwitchToNonBio and SwitchToBio both take an AuthenticateRequest and return an
        /// AuthenticateResponse, as Authenticate does.
        /// </summary>
        Task<AuthenticateResponse> SwitchToNonBio(AuthenticateRequest request, CancellationToken cancellationToken = default);

        Task<AuthenticateResponse> SwitchToBio(AuthenticateRequest request, CancellationToken cancellationToken = default);

        Task<CountryCodesResponse> GetISOCountryCodes(CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes the RegisterDeviceRequest that IDeviceService also uses; bioAttempt defaults to
        /// false.
        /// </summary>
        Task<ResponseBase> ValidateTrustedDevice(RegisterDeviceRequest request, bool bioAttempt = false, CancellationToken cancellationToken = default);

        Task<ResponseBase> ActivityBioLogin(CancellationToken cancellationToken = default);
    }
}
