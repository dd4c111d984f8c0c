/*
 * Looks up repower locations by address, by coordinates or by search prediction, and reads or
 * saves search locations. Each method takes the needed fields from its request object, passes them
 * as separate arguments to one IRepowerEndpoint call and runs that call through the shared
 * HubClient's ResilientExecute. One RepowerLocationsRequest type serves three lookups, and each
 * lookup reads only its own fields.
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
    public class RepowerService : IRepowerService
    {
        private readonly HubClient<IRepowerEndpoint> _client;

        public RepowerService(IHttpConfig config, IHttpLogging logging)
        {
            this._client = new HubClient<IRepowerEndpoint>(config, logging);
        }

        public async Task<RepowerLocationsResponse> GetLocationsByAddress(RepowerLocationsRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // request.address is read inside the lambda. A null request is therefore not caught on
            // entry and fails with a NullReferenceException only when ResilientExecute runs the
            // lambda.
            return await _client.ResilientExecute(ct => endpoint.GetLocationsByAddress(request.address, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<RepowerLocationsResponse> GetLocationsByGeo(RepowerLocationsRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // Only lat and lon are sent here; any address on the same request is ignored.
            return await _client.ResilientExecute(ct => endpoint.GetLocationsByGeo(request.lat, request.lon, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<RepowerLocationsResponse> GetSearchPredictions(RepowerLocationsRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetSearchPredictions(request.address, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetSearchLocationsResponse> GetSearchLocations(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetSearchLocations(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<SaveSearchLocationsResponse> SaveSearchLocations(SaveSearchLocationsRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // Address and Type are sent as separate arguments, not as the request object.
            return await _client.ResilientExecute(ct => endpoint.SaveSearchLocations(request.Address, request.Type, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
