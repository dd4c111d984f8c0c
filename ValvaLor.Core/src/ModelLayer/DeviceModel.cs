/*
 * Gives the app its device-related calls: the app version status, the feature status list, and
 * device registration and update. Each goes through the inherited ValvaLorAPIService. The version
 * status alone is cached through CacheHelper in _appVersionStatusResponse, and each fetch it makes
 * has a 30-second timeout.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class DeviceModel : BaseModel, IDeviceModel
    {
        #region Private Variables
        private readonly IDeviceService _deviceService;
        private Cache<AppVersionStatusResponse> _appVersionStatusResponse = new Cache<AppVersionStatusResponse>();
        #endregion

        #region Constructor
        public DeviceModel(IDeviceService deviceService
            , IMvxLog mvxLog
            , IMvxNavigationService navService
            , Config config)
            : base(mvxLog, navService, config) => _deviceService = deviceService;
        #endregion

        #region API Methods
        public Task<AppVersionStatusResponse> GetAppVersionStatus() =>
            CacheHelper.CacheApiResult(_appVersionStatusResponse, async () =>
            {
                // The token source is created inside the delegate, so each fetch that CacheHelper
                // runs starts its own 30-second timer.
                var cancellationSource = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(30));
                return await ValvaLorAPIService(async () => await _deviceService.GetAppVersionStatus(cancellationSource.Token));
            });


        public Task<FeatureStatusResponse> GetFeatureStatusList() => ValvaLorAPIService(() => _deviceService.GetFeatureStatusList());

        public Task<RegisterDeviceResponse> RegisterDevice(RegisterDeviceRequest request) => ValvaLorAPIService(() => _deviceService.RegisterDevice(request));

        public Task<ResponseBase> UpdateDevice(RegisterDeviceRequest request) => ValvaLorAPIService(() => _deviceService.UpdateDevice(request));
        #endregion


    }
}
