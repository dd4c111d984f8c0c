/*
 * Declares device registration and device update, which both take a RegisterDeviceRequest, plus
 * app-version status and feature-status lookups.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IDeviceModel : IBaseModel
    {
        Task<RegisterDeviceResponse> RegisterDevice(RegisterDeviceRequest request);

        Task<ResponseBase> UpdateDevice(RegisterDeviceRequest request);

        Task<AppVersionStatusResponse> GetAppVersionStatus();

        Task<FeatureStatusResponse> GetFeatureStatusList();
    }
}
