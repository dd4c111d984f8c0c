/*
 * Wraps the ATM lookup endpoint behind IAtmService: the constructor builds one HubClient over
 * IAtmEndpoint from the HTTP config and logging. Each lookup gets the endpoint from that client,
 * runs the single remote call through ResilientExecute, and returns the AtmLocationsResponse
 * unchanged.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using Refit;

namespace ValvaLor.Api.Services
{
    public class AtmService : IAtmService
    {
        /// <summary>
        /// Created once per service instance and shared by all three lookups; it is the only state
        /// the class holds.
        /// </summary>
        private readonly HubClient<IAtmEndpoint> _client;

        public AtmService(IHttpConfig config, IHttpLogging logging)
        {
            _client = new HubClient<IAtmEndpoint>(config, logging);
        }

        public async Task<AtmLocationsResponse> GetAtmLocations(double latitude, double longitude, int maxLocations, bool isFree = false,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The call is handed to ResilientExecute as a delegate that takes a token, so the
            // endpoint receives the token the wrapper supplies (ct) rather than cancellationToken
            // directly; isFree is false when the caller omits it.
            var response = await _client.ResilientExecute(async ct => await endpoint.GetAtmLocations(latitude, longitude, maxLocations, isFree, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<AtmLocationsResponse> GetAtmLocationsByAddress(string address, int maxLocations, bool isFree = false,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.GetAtmLocationsByAddress(address, maxLocations, isFree, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<AtmLocationsResponse> GetSearchPredictions(string addressSearchText, int maxLocations, bool isFree = false,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.GetSearchPredictions(addressSearchText, maxLocations, isFree, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }
    }
}
