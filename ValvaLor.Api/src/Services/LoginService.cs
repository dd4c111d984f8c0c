/*
 * Forwards each ILoginService call to a matching method on ILoginEndpoint through a single
 * HubClient<ILoginEndpoint>. Every method takes the same path: it asks the shared client for an
 * endpoint, wraps one endpoint call in a lambda that takes the token ResilientExecute hands it,
 * and awaits ResilientExecute with the caller's token. No method checks its arguments, inspects
 * the response or keeps state between calls, so the client built in the constructor is the only
 * shared state. Each await uses ConfigureAwait(false), so its continuation does not resume on the
 * caller's synchronization context.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class LoginService : ILoginService
    {
        /// <summary>
        /// Built once per service instance and used by every method, so all calls made through one
        /// LoginService go through this one client.
        /// </summary>
        private readonly HubClient<ILoginEndpoint> _client;

        public LoginService(IHttpConfig config, IHttpLogging logging)
        {
            // The third constructor argument is fixed to false, as in the other two services here.
            // Config and logging are handed to the client and not kept by this class.
            _client = new HubClient<ILoginEndpoint>(config, logging, false);
        }

        public async Task<AuthenticateResponse> Authenticate(AuthenticateRequest request,
            CancellationToken cancellationToken = default)
        {
            // The endpoint is fetched before the lambda is built, so the lambda closes over this
            // one instance. However many times ResilientExecute invokes the lambda, it calls the
            // same endpoint object.
            var endpoint = _client.GetEndpoint();
            // The lambda passes its own ct parameter, not cancellationToken, so the caller's token
            // reaches the endpoint only through whatever token ResilientExecute supplies.
            return await _client.ResilientExecute(ct => endpoint.Authenticate(request, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<LoginQuestionResponse> GetLoginQuestion(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetLoginQuestion(ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Both defaults are forwarded unchanged, so Logout() with no arguments still sends
        /// untrustDevice as true. This is the opposite default to trustDevice in VerifyOtp and
        /// TrustDevice.
        /// </summary>
        public async Task<ResponseBase> Logout(bool untrustDevice = true, string refreshToken = "",
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.Logout(untrustDevice, refreshToken, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<AuthenticateResponse> PartnerLogin(PartnerLoginRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.PartnerLogin(request, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The code string is passed to the endpoint exactly as given. It is not checked for null
        /// or format first.
        /// </summary>
        public async Task<PartnerTokenResponse> PartnerOauth(string code, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.PartnerOauth(code, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<ResponseBase> ResetPasswordInit(ForgotUserPassRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ResetPasswordInit(request, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<ResponseBase> ResetPasswordOtpVerify(VerifyOtpWithResetPasswordRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ResetPasswordOtpVerify(request, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<ResponseBase> ResetPasswordVerifyToken(ResetPasswordVerifyRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ResetPasswordVerifyToken(request, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The question id is read from the request and passed as a separate argument beside the
        /// whole request. A null request therefore throws NullReferenceException only when the
        /// lambda runs inside ResilientExecute, not before the call.
        /// </summary>
        public async Task<ResponseBase> ValidateLoginAnswer(ValidateLoginAnswerRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(
                    ct => endpoint.ValidateLoginAnswer(request, request.QuestionId, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// trustDevice defaults to false and is forwarded as given alongside the request.
        /// </summary>
        public async Task<ResponseBase> VerifyOtp(VerifyOtpRequest request, bool trustDevice = false,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.VerifyOtp(request, trustDevice, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<ResponseBase> ResendOtp(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ResendOtp(ct), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// phoneKey and updatePrimary go to the endpoint without any range or consistency check.
        /// </summary>
        public async Task<ResponseBase> ResendSecondaryOtp(int phoneKey, bool updatePrimary,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ResendSecondaryOtp(phoneKey, updatePrimary, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<VerifyTokenResponse> VerifyToken(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.VerifyToken(ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// UpdateFirstTimeUIStart and UpdateFirstTimeUIEnd take the same request type and differ
        /// only in the endpoint method they call. No order between the two is enforced here, so
        /// sequencing is the caller's job.
        /// </summary>
        public async Task<ResponseBase> UpdateFirstTimeUIStart(FirstTimeUIRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.UpdateFirstTimeUIStart(request, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdateFirstTimeUIEnd(FirstTimeUIRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.UpdateFirstTimeUIEnd(request, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<SecurityQuestionsResponse> GetSecurityQuestionsAll(
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetSecurityQuestionsAll(ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The array is forwarded as is, so a null or empty array reaches the endpoint unchanged.
        /// </summary>
        public async Task<ResponseBase> ResetSecurityQuestions(ResetSecurityQuestionsRequest[] request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ResetSecurityQuestions(request, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// This method and the three that follow share one request type and one response type and
        /// differ only in the endpoint method called. Nothing here ties a reset to its later
        /// confirm, so callers must pair them themselves.
        /// </summary>
        public async Task<PersonSecurityQuestionResetResponse> LoginResetSecurityQuestionsAndAnswers(
            PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.LoginResetSecurityQuestionsAndAnswers(request, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<PersonSecurityQuestionResetResponse> LoginConfirmResetSecurityQuestionsAndAnswers(
            PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(
                    ct => endpoint.LoginConfirmResetSecurityQuestionsAndAnswers(request, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<PersonSecurityQuestionResetResponse> ResetSecurityQuestionsAndAnswers(
            PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ResetSecurityQuestionsAndAnswers(request, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<PersonSecurityQuestionResetResponse> ConfirmResetSecurityQuestionsAndAnswers(
            PersonSecurityQuestionResetRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ConfirmResetSecurityQuestionsAndAnswers(request, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// With no arguments this sends false, the same default as the trustDevice flag in
        /// VerifyOtp.
        /// </summary>
        public async Task<ResponseBase> TrustDevice(bool trustDevice = false,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.TrustDevice(trustDevice, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<LoginQuestionResponse> GetQuestion(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetQuestion(ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// This has the same shape as ValidateLoginAnswer, with QuestionId read inside the lambda,
        /// but it calls a different endpoint method.
        /// </summary>
        public async Task<ResponseBase> AnswerQuestion(ValidateLoginAnswerRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.AnswerQuestion(request, request.QuestionId, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// SwitchToNonBio and SwitchToBio take the same AuthenticateRequest and return the same
        /// AuthenticateResponse type as Authenticate. Only the endpoint method differs.
        /// </summary>
        public async Task<AuthenticateResponse> SwitchToNonBio(AuthenticateRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.SwitchToNonBio(request, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        public async Task<AuthenticateResponse> SwitchToBio(AuthenticateRequest request,
            CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.SwitchToBio(request, ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The public name differs from the endpoint method it calls, GetCountryCodes, so a search
        /// for one name will not find the other.
        /// </summary>
        public async Task<CountryCodesResponse> GetISOCountryCodes(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetCountryCodes(ct), cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Validates if a device is Trusted (and in Activated status) and the Device ID matches what our system has stored for the person.
        /// We will ignore other conditions possible (Device not Reported Lost/Stolen, device associated with the current "personId", etc).
        /// This is unauthenticated endpoint. This endpoint would only focus on validating if a device is valid for a person and
        /// it is generally to be used before login request.
        /// </summary>
        public async Task<ResponseBase> ValidateTrustedDevice(RegisterDeviceRequest request, bool bioAttempt = false,
            CancellationToken cancellationToken = default)
        {
            // bioAttempt defaults to false and is forwarded unchanged with the device request.
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ValidateTrustedDevice(request, bioAttempt, ct),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// No request body is sent, only the cancellation token that ResilientExecute provides.
        /// </summary>
        public async Task<ResponseBase> ActivityBioLogin(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.ActivityBioLogin(ct), cancellationToken)
                .ConfigureAwait(false);
        }
    }
}
