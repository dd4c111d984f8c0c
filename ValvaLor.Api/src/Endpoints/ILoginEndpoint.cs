/*
 * Refit interface for sign-in and account security. It covers getting tokens at /connect/token
 * with URL-encoded forms, one-time passwords, login and security questions, token checks and
 * logout, partner OAuth, password reset, first-time UI markers, device trust and country codes.
 * The interface attribute sets the default headers, and each method's own Headers attribute
 * overrides any header of the same name. Values that are not in the route, such as trustDevice or
 * refreshToken, are sent as query parameters named by their AliasAs.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Newtonsoft.Json;
using Refit;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.AuthorizationBasic)]
    internal interface ILoginEndpoint : IEndpointBase
    {
        /// <summary>
        /// Authenticate, SwitchToNonBio and SwitchToBio build the same POST with the same form
        /// type, so the server's behaviour depends on the AuthenticateRequest fields the caller
        /// sets, not on which method is called.
        /// </summary>
        [Post("/connect/token")]
        [Headers(HeaderConsts.ContentTypeUrlEncoded, HeaderConsts.AuthorizationBasic)]
        Task<AuthenticateResponse> Authenticate([Body(BodySerializationMethod.UrlEncoded)] AuthenticateRequest request, CancellationToken cancellationToken);

        [Post("/connect/token")]
        [Headers(HeaderConsts.ContentTypeUrlEncoded, HeaderConsts.AuthorizationBasic)]
        Task<AuthenticateResponse> SwitchToNonBio([Body(BodySerializationMethod.UrlEncoded)] AuthenticateRequest request, CancellationToken cancellationToken);

        [Post("/connect/token")]
        [Headers(HeaderConsts.ContentTypeUrlEncoded, HeaderConsts.AuthorizationBasic)]
        Task<AuthenticateResponse> SwitchToBio([Body(BodySerializationMethod.UrlEncoded)] AuthenticateRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The request is sent as the JSON body, and trustDevice is added as a query parameter.
        /// </summary>
        [Post("/v2/otps/verify")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> VerifyOtp([Body]VerifyOtpRequest request, [AliasAs("trustDevice")] bool trustDevice, CancellationToken cancellationToken);

        [Post("/v2/otps/resend")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> ResendOtp(CancellationToken cancellationToken);

        /// <summary>
        /// Uses the same route as ResendOtp but adds phoneKey and updatePrimary as query
        /// parameters.
        /// </summary>
        [Post("/v2/otps/resend")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> ResendSecondaryOtp([AliasAs("phoneKey")] int phoneKey, [AliasAs("updatePrimary")] bool updatePrimary, CancellationToken cancellationToken);

        [Get("/v2/questions/next")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<LoginQuestionResponse> GetLoginQuestion(CancellationToken cancellationToken);

        /// <summary>
        /// {questionid} is bound to the questionid parameter; the request, as the only complex
        /// parameter of a POST, becomes the body.
        /// </summary>
        [Post("/v2/questions/{questionid}/answer")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> ValidateLoginAnswer(ValidateLoginAnswerRequest request, int questionid, CancellationToken cancellationToken);

        /// <summary>
        /// This is the only call here on a v1 route.
        /// </summary>
        [Get("/v1/tokens/verify")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<VerifyTokenResponse> VerifyToken(CancellationToken cancellationToken);

        /// <summary>
        /// A DELETE with no body: untrustDevice and refreshToken travel in the query string.
        /// </summary>
        [Delete("/v2/tokens")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<ResponseBase> Logout([AliasAs("untrustDevice")] bool untrustDevice, [AliasAs("refreshToken")]string refreshToken, CancellationToken cancellationToken);

        /// <summary>
        /// Uses the same token route as Authenticate, but with its own form type,
        /// PartnerLoginRequest.
        /// </summary>
        [Post("/connect/token")]
        [Headers(HeaderConsts.ContentTypeUrlEncoded, HeaderConsts.AuthorizationBasic)]
        Task<AuthenticateResponse> PartnerLogin([Body(BodySerializationMethod.UrlEncoded)] PartnerLoginRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// code fills the query placeholder written into the route.
        /// </summary>
        [Get("/v2/partner/oauth2?code={code}")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<PartnerTokenResponse> PartnerOauth([AliasAs("code")] string code, CancellationToken cancellationToken);

        /// <summary>
        /// ForgotUserPassRequest becomes the body by inference on this POST.
        /// </summary>
        [Post("/v2/password/reset")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<ResponseBase> ResetPasswordInit(ForgotUserPassRequest request, CancellationToken cancellationToken);

        [Get("/v2/password/reset/otp")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<ResponseBase> ResetPasswordVerifyToken([Body]ResetPasswordVerifyRequest request, CancellationToken cancellationToken);

        [Post("/v2/password/reset/otp/verify")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<ResponseBase> ResetPasswordOtpVerify([Body]VerifyOtpWithResetPasswordRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Start and end take the same request type on separate routes.
        /// </summary>
        [Post("/v2/ftui/start")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> UpdateFirstTimeUIStart([Body]FirstTimeUIRequest request, CancellationToken cancellationToken);

        [Post("/v2/ftui/end")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> UpdateFirstTimeUIEnd([Body]FirstTimeUIRequest request, CancellationToken cancellationToken);

        [Get("/v2/questions/all")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<SecurityQuestionsResponse> GetSecurityQuestionsAll(CancellationToken cancellationToken);

        /// <summary>
        /// The whole array of answers is serialized as one body.
        /// </summary>
        [Post("/v2/questions/answers")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> ResetSecurityQuestions([Body]ResetSecurityQuestionsRequest[] request, CancellationToken cancellationToken);

        /// <summary>
        /// The validate and reset calls share PersonSecurityQuestionResetRequest and its response
        /// type. This login pair declares the Device header, while the persons pair below declares
        /// Authorization and AuthorizationBearerDevice.
        /// </summary>
        [Post("/v2/securityquestion/validate")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<PersonSecurityQuestionResetResponse> LoginResetSecurityQuestionsAndAnswers([Body]PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken);

        [Post("/v2/securityquestion/reset")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<PersonSecurityQuestionResetResponse> LoginConfirmResetSecurityQuestionsAndAnswers([Body]PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken);

        [Post("/v2/persons/securityquestion/validate")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<PersonSecurityQuestionResetResponse> ResetSecurityQuestionsAndAnswers([Body]PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken);

        [Post("/v2/persons/securityquestion/reset")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.AuthorizationBearerDevice)]
        Task<PersonSecurityQuestionResetResponse> ConfirmResetSecurityQuestionsAndAnswers([Body]PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// No body is sent; trustDevice goes only in the query string.
        /// </summary>
        [Post("/v2/devices/trust")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> TrustDevice([AliasAs("trustDevice")]bool trustDevice, CancellationToken cancellationToken);

        /// <summary>
        /// Takes the same question and answer shapes as GetLoginQuestion and ValidateLoginAnswer,
        /// but on the qa routes with the Authorization header.
        /// </summary>
        [Get("/v2/qa/question")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<LoginQuestionResponse> GetQuestion(CancellationToken cancellationToken);

        [Post("/v2/qa/{questionid}/answer")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<ResponseBase> AnswerQuestion(ValidateLoginAnswerRequest request, int questionid, CancellationToken cancellationToken);

        [Get("/v2/ftui/getisocountrycodes")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<CountryCodesResponse> GetCountryCodes(CancellationToken cancellationToken);

        /// <summary>
        /// The device details are the body, and bioAttempt is sent as a query parameter.
        /// </summary>
        [Post("/v2/devices/validate")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> ValidateTrustedDevice([Body]RegisterDeviceRequest request, [AliasAs("bioAttempt")] bool bioAttempt, CancellationToken cancellationToken);
        
        /// <summary>
        /// A POST with no parameters, so no body is sent.
        /// </summary>
        [Post("/v2/activity/bioLogin")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<ResponseBase> ActivityBioLogin(CancellationToken cancellationToken);
    }
}
