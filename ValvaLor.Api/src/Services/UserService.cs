/*
 * Handles person profile, settings, notifications, security questions and one-time codes, each
 * forwarded to a remote user endpoint. The constructor builds one HubClient, and every method
 * follows the same path: fetch an endpoint, wrap the endpoint call in a lambda that takes its
 * cancellation token from ResilientExecute, then await the typed response. Apart from that client,
 * the service keeps no state, so its calls carry no ordering requirement of their own.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class UserService : IUserService
    {
        /// <summary>
        /// Shared by every method and readonly, so it stays fixed for the service's lifetime.
        /// </summary>
        private readonly HubClient<IUserEndpoint> _client;

        public UserService(IHttpConfig config, IHttpLogging logging)
        {
            // The third argument, false, is passed to HubClient as it is; all endpoint traffic in
            // this class goes through this one client.
            _client = new HubClient<IUserEndpoint>(config, logging, false);
        }

        public async Task<PersonResponse> GetPerson(CancellationToken cancellationToken = default)
        {
            // The endpoint is fetched once per call, before ResilientExecute runs, so every
            // invocation of the lambda reuses that same endpoint instance.
            var endpoint = _client.GetEndpoint();
            // ConfigureAwait(false) resumes the rest of this method off the caller's
            // synchronization context; every method below uses the same pattern.
            return await _client.ResilientExecute(ct => endpoint.GetPerson(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PersonSettingsResponse> GetPersonSettings(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetPersonSettings(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<UpdateAddressResponse> UpdateAddresses(UpdateAddressesRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The request is forwarded whole; nothing is validated before the endpoint call.
            return await _client.ResilientExecute(ct => endpoint.UpdateAddresses(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdateEmailPhone(UpdateEmailPhoneRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.UpdateEmailPhone(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetPersonApplicationSettingsResponse> GetPersonApplicationSettings(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetPersonApplicationSettings(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdatePersonApplicationSetting(UpdatePersonApplicationSettingRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // Only request.Setting is sent, and it is read inside the lambda, so a null request
            // throws NullReferenceException when the lambda runs, not on entry.
            return await _client.ResilientExecute(ct => endpoint.UpdatePersonApplicationSetting(request.Setting, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<SecurityQuestionsResponse> GetSecurityQuestions(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetSecurityQuestions(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> CreateSecurityQuestionAnswersBatch(IEnumerable<SecurityQuestionAnswer> answers, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // answers is passed on without being copied or enumerated here, so a lazy sequence is
            // enumerated only by whatever the endpoint call does with it.
            return await _client.ResilientExecute(ct => endpoint.CreateSecurityQuestionAnswersBatch(answers, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<NotificationResponse> GetPersonNotifications(int refreshNotifications = 0, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // refreshNotifications is an int defaulting to 0 and is forwarded unchanged; this
            // class does not interpret its values.
            return await _client.ResilientExecute(ct => endpoint.GetPersonNotifications(refreshNotifications, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdatePersonNotification(NotificationRequest notificationRequest, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.UpdatePersonNotification(notificationRequest, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> SendOtpCode(string personOtpMethod, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // personOtpMethod is forwarded as a raw string, with no check against known methods.
            return await _client.ResilientExecute(ct => endpoint.SendOtpCode(personOtpMethod, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> VerifyOtpCode(string personOtpMethod, string otpCode, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // No state links this call to SendOtpCode; both arguments are forwarded unchanged, so
            // the caller supplies the method and the code.
            return await _client.ResilientExecute(ct => endpoint.VerifyOtpCode(personOtpMethod, otpCode, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> SetTrustedFlag(TrustedFlagRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The request is captured by the lambda and sent whole; the result is a plain
            // ResponseBase with no typed payload.
            return await _client.ResilientExecute(ct => endpoint.SetTrustedFlag(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdateTrueName(PersonTrueNameRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // As with the other update calls, the request is forwarded unchanged and a plain
            // ResponseBase is returned.
            return await _client.ResilientExecute(ct => endpoint.UpdateTrueName(request, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
