/*
 * Declares the sign-in contract: authentication, partner login and OAuth, passcode verification
 * and resending, login questions, token checks, logout, password reset, first-time UI markers,
 * security questions, device trust and biometric switching. All members are asynchronous and
 * return ResponseBase or a response type named after the operation.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface ILoginModel : IBaseModel
    {
        Task<AuthenticateResponse> Authenticate(AuthenticateRequest request);

        /// <summary>
        /// trustDevice defaults to false here and in TrustDevice, while Logout's untrustDevice
        /// defaults to true.
        /// </summary>
        Task<ResponseBase> VerifyOtp(VerifyOtpRequest request, bool trustDevice = false);

        Task<ResponseBase> ResendOtp();

        Task<ResponseBase> ResendSecondaryOtp(int phoneKey, bool updatePrimary);

        Task<LoginQuestionResponse> GetLoginQuestion();

        Task<ResponseBase> ValidateLoginAnswer(ValidateLoginAnswerRequest request);

        Task<VerifyTokenResponse> VerifyToken();

        Task<ResponseBase> Logout(bool untrustDevice = true, string refreshToken = "");

        Task<AuthenticateResponse> PartnerLogin(PartnerLoginRequest request);

        Task<PartnerTokenResponse> PartnerOauth(string code);

        Task<ResponseBase> ResetPasswordInit(ForgotUserPassRequest request);

        Task<ResponseBase> ResetPasswordVerifyToken(ResetPasswordVerifyRequest request);

        Task<ResponseBase> ResetPasswordOtpVerify(VerifyOtpWithResetPasswordRequest request);

        Task<ResponseBase> UpdateFirstTimeUIStart(FirstTimeUIRequest request);

        Task<ResponseBase> UpdateFirstTimeUIEnd(FirstTimeUIRequest request);

        Task<SecurityQuestionsResponse> GetSecurityQuestionsAll();

        Task<ResponseBase> ResetSecurityQuestions(ResetSecurityQuestionsRequest[] request);

        /// <summary>
        /// Four security-question calls share PersonSecurityQuestionResetRequest and
        /// PersonSecurityQuestionResetResponse. There is a Login-prefixed reset and confirm pair
        /// and an unprefixed pair, so pick the pair that matches the caller.
        /// </summary>
        Task<PersonSecurityQuestionResetResponse> LoginResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request);

        Task<PersonSecurityQuestionResetResponse> LoginConfirmResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request);

        Task<PersonSecurityQuestionResetResponse> ResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request);

        Task<PersonSecurityQuestionResetResponse> ConfirmResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request);

        Task<ResponseBase> TrustDevice(bool trustDevice = false);

        Task<LoginQuestionResponse> GetQuestion();

        Task<ResponseBase> AnswerQuestion(ValidateLoginAnswerRequest request);

        /// <summary>
        /// Both switches take an AuthenticateRequest and return an AuthenticateResponse, the same
        /// types Authenticate uses.
        /// </summary>
        Task<AuthenticateResponse> SwitchToNonBio(AuthenticateRequest request);

        Task<AuthenticateResponse> SwitchToBio(AuthenticateRequest request);

        Task<CountryCodesResponse> GetISOCountryCodes();

        Task<ResponseBase> ValidateTrustedDevice(RegisterDeviceRequest request, bool bioAttempt = false);

        Task<ResponseBase> ActivityBioLogin();
    }
}
