/*
 * Groups the perk operations: profile, ID data, perk state and qualification queries, qualifier
 * and prompt updates, cache invalidation, eligibility, one-time-code send and verify, and partner
 * options. Each method sends one IPerkEndpoint call through a HubClient that is built once and
 * shared. Every method follows the same order: it gets an endpoint, then hands ResilientExecute a
 * lambda that captures that endpoint. Request objects and strings go to the endpoint as received.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class PerkService : IPerkService
    {
        private readonly HubClient<IPerkEndpoint> _client;

        public PerkService(IHttpConfig config, IHttpLogging logging)
        {
            this._client = new HubClient<IPerkEndpoint>(config, logging);
        }

        /// <summary>
        /// This property is a constant false and makes no request.
        /// </summary>
        public bool IsSignupBonusAvailable { get { return false; } }

        public async Task<ResponseBase> GetCobaltProfileURL(CancellationToken cancellationToken = default)
        {
            // The endpoint is fetched once for each call and captured by the lambda, so every run
            // of that lambda inside ResilientExecute uses this one instance.
            var endpoint = _client.GetEndpoint();
            // ConfigureAwait(false) lets the method resume without the captured synchronization
            // context, so callers on a UI thread do not depend on that thread to finish it.
            return await _client.ResilientExecute(ct => endpoint.GetCobaltProfileURL(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetIdDataResponse> GetIdData(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetIdData(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PersonPerkStateResponse> GetPersonPerkState(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetPersonPerkState(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PersonPerkResponse> GetCurrentPersonPerk(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetCurrentPersonPerk(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PersonPerkQualificationResponse> GetQualificationResponse(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetQualificationResponse(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> SetQualifier(PersonPerkQualifierRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The request object is captured by reference and read when the lambda runs, so any
            // change the caller makes before then is what gets sent.
            return await _client.ResilientExecute(ct => endpoint.SetQualifier(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> SetInitialPrompt(PersonPerkInitialPromptRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.SetInitialPrompt(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> InvalidateCachedProfile(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.InvalidateCachedProfile(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PartnerPerkEligibilityResponse> GetPerkEligibility(string msisdn, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The msisdn is forwarded as given and is not validated in this class.
            return await _client.ResilientExecute(ct => endpoint.GetPerkEligibility(msisdn, cancellationToken), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> SendOtpCode(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.SendOtpCode(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> VerifyOtpCode(string otpCode, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The code the user entered goes straight to the endpoint, and the result is a plain
            // ResponseBase.
            return await _client.ResilientExecute(ct => endpoint.VerifyOtpCode(otpCode, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PartnerOptionsResponse> GetPartnerOptions(CancellationToken cancellationToken)
        {
            var endpoint = _client.GetEndpoint();
            // This method has no ConfigureAwait(false) and no default token, unlike the methods
            // above, so callers must supply a token and the method resumes on any captured
            // context.
            return await _client.ResilientExecute(ct => endpoint.GetPartnerOptions(ct), cancellationToken);
        }
    }
}
