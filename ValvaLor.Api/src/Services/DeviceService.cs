/*
 * Sends device registration, device updates and app-version and feature-status queries to the hub
 * through one HubClient built in the constructor. Each method takes the client's shared Refit
 * endpoint and runs the call inside ResilientExecute. Transient status codes are retried there,
 * and failures come back as responses carrying StatusCode and HandledException rather than as
 * thrown exceptions, apart from MaintenanceOngoingException.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using JetBrains.Annotations;

namespace ValvaLor.Api.Services
{
    public class DeviceService : IDeviceService
    {
        readonly HubClient<IDeviceEndpoint> _client;

        /// <summary>
        /// Building the client here throws ArgumentNullException when the config has no API URL, so
        /// a bad config fails at construction rather than at the first call.
        /// </summary>
        public DeviceService([NotNull] IHttpConfig config, [NotNull] IHttpLogging logging)
        {
            _client = new HubClient<IDeviceEndpoint>(config, logging);
        }

        public async Task<ResponseBase> UpdateDevice(RegisterDeviceRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The request goes in as the body, and its Latitude and Longitude are also passed as
            // separate endpoint arguments.
            return await _client.ResilientExecute(ct => endpoint.UpdateDevice(request, request.Latitude, request.Longitude, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<RegisterDeviceResponse> RegisterDevice(RegisterDeviceRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.RegisterDevice(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<AppVersionStatusResponse> GetAppVersionStatus(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetAppVersionStatus(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<FeatureStatusResponse> GetFeatureStatusList(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetFeatureStatusList(ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
