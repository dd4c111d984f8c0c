/*
 * Fetches the switching guide type from the partner loans endpoint. It uses one HubClient built in
 * the constructor, and the request runs through the client's ResilientExecute.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class PartnerLoansService : IPartnerLoansService
    {
        private readonly HubClient<IPartnerLoansEndpoint> _client;
        public PartnerLoansService(IHttpConfig config, IHttpLogging logging)
        {
            this._client = new HubClient<IPartnerLoansEndpoint>(config, logging);
        }

        public async Task<SwitchingGuideTypeResponse> GetSwitchingGuideType(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The request has no parameters other than the token that ResilientExecute passes into
            // the lambda.
            return await _client.ResilientExecute(ct => endpoint.GetSwitchingGuideType(ct), cancellationToken);
        }
    }
}
