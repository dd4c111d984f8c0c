/*
 * Refit interface for registering and updating the device, reading the app-version status and
 * fetching the feature status list.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// By default only the content type applies; methods that need the device or authorization
    /// header add it through their own Headers attribute.
    /// </summary>
    [Headers(HeaderConsts.ContentType)]
    internal interface IDeviceEndpoint : IEndpointBase
    {
        [Post("/v2/devices/register")]
        Task<RegisterDeviceResponse> RegisterDevice([Body] RegisterDeviceRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// latitude and longitude fill the query placeholders written into the route, while the
        /// request is sent as the JSON body.
        /// </summary>
        [Put("/v2/devices?latitude={latitude}&longitude={longitude}")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Device)]
        Task<ResponseBase> UpdateDevice([Body] RegisterDeviceRequest request, double? latitude, double? longitude, CancellationToken cancellationToken);

        [Get("/v2/devices/applicationversionstatus")]
        Task<AppVersionStatusResponse> GetAppVersionStatus(CancellationToken cancellationToken);

        [Get("/v2/features/statuslist")]
        [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
        Task<FeatureStatusResponse> GetFeatureStatusList(CancellationToken cancellationToken);
    }
}
