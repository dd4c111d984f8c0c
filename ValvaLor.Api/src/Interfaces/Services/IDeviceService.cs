/*
 * Declares device registration, device updates, and lookups of app version status and the feature
 * status list, each asynchronous with an optional cancellation token.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IDeviceService : IServiceBase
    {
        Task<RegisterDeviceResponse> RegisterDevice(RegisterDeviceRequest request, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes the same RegisterDeviceRequest as RegisterDevice but returns only a ResponseBase.
        /// </summary>
        Task<ResponseBase> UpdateDevice(RegisterDeviceRequest request, CancellationToken cancellationToken = default);
        Task<AppVersionStatusResponse> GetAppVersionStatus(CancellationToken cancellationToken = default);
        Task<FeatureStatusResponse> GetFeatureStatusList(CancellationToken cancellationToken = default);
    }
}
