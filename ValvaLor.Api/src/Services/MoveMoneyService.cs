/*
 * Fetches processed and scheduled move-money summaries through a single
 * HubClient<IMoveMoneyEndpoint>. It uses the same get-endpoint-then-ResilientExecute path as the
 * other services, with ConfigureAwait(false) on each await.
 */
using System;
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
    public class MoveMoneyService : IMoveMoneyService
    {
        private readonly HubClient<IMoveMoneyEndpoint> _client;

        public MoveMoneyService(IHttpConfig config, IHttpLogging logging) 
        {
            _client = new HubClient<IMoveMoneyEndpoint>(config, logging, false);
        }

        /// <summary>
        /// The defaults are forwarded unchanged, so GetProcessed() sends offset 0, limit 20 and the
        /// default accounts string.
        /// </summary>
        public async Task<MoveMoneySummaryResponse> GetProcessed(int offset = 0, int limit = 20, string accounts = "", CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetProcessed(offset, limit, accounts, ct), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// GetScheduled has the same parameters and defaults as GetProcessed. Only the endpoint
        /// method differs.
        /// </summary>
        public async Task<MoveMoneySummaryResponse> GetScheduled(int offset = 0, int limit = 20, string accounts = "", CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetScheduled(offset, limit, accounts, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
