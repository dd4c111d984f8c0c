/*
 * Exposes settings, push registration and notification opt-in calls by forwarding each one to
 * ICCESettingsEndpoint through a single HubClient built in the constructor. Every method follows
 * the same pattern: get the endpoint, pass the call as a token-taking delegate to ResilientExecute
 * with the caller's cancellation token, and return the result as is. No method validates its input
 * or maps the result locally.
 */
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Services
{
    public class CCESettingsService : ICCESettingsService
    {
        /// <summary>
        /// Shared by every method; no other state is kept, so the calls do not depend on the order
        /// in which they are made.
        /// </summary>
        private readonly HubClient<ICCESettingsEndpoint> _client;

        public CCESettingsService(IHttpConfig config, IHttpLogging logging)
        {
            _client = new HubClient<ICCESettingsEndpoint>(config, logging);
        }

        public async Task<CCESettingsResponse> GetCCESettings(int personId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The delegate captures endpoint, so if ResilientExecute invokes it more than once,
            // every invocation goes through this same endpoint instance. ConfigureAwait(false)
            // lets the continuation resume without the caller's synchronization context.
            var response = await _client.ResilientExecute(async ct => await endpoint.GetCCESettings(personId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> SetCCESettings(UpdateCCESettingsRequest userPrefs, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.SetCCESettings(userPrefs, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<CCERegistrationResponse> RegisterForPushNotifications(CCERegisterForPushNotificationsRequest pushRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.RegisterForPushNotifications(pushRequest, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> SetReceiveNotificationComms(bool optIn, long personAccountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // optIn and personAccountId are passed straight through, and no success check is made
            // here, so whatever ResponseBase the endpoint yields is returned to the caller.
            var response = await _client.ResilientExecute(async ct => await endpoint.SetReceiveNotificationComms(optIn, personAccountId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<CCEGeneralSettingsResponse> GetCCEGeneralSettings(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.GetCCEGeneralSettings(ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> SetCCEGeneralSettings(UpdateCCEGeneralSettingsRequest userPrefs, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.SetCCEGeneralSettings(userPrefs, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }
    }
}
