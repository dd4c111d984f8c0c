/*
 * Exposes device facts through IDeviceInfo. OS version, model and platform come from
 * Xamarin.Essentials DeviceInfo, while the app version and device id come from the platform
 * service. Platform maps Android and iOS directly and reports Unsupported for any other device
 * platform.
 */
using System;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Essentials;

namespace ValvaLor.Core.Services
{
    public class DeviceInfoService : IDeviceInfo
    {
        readonly IPlatformService _platformService;

        public DeviceInfoService(
            IPlatformService platformService) =>
            _platformService = platformService;

        public string AppVersion => _platformService.AppVersion();

        public Platform Platform
        {
            get
            {
                if (DeviceInfo.Platform == DevicePlatform.Android) return Platform.Android;
                else if (DeviceInfo.Platform == DevicePlatform.iOS) return Platform.iOS;
                else return Platform.Unsupported;
            }
        }

        public string Version => DeviceInfo.VersionString;

        public string Model => DeviceInfo.Model;

        public string Id => _platformService.GetDeviceId();
    }
}
