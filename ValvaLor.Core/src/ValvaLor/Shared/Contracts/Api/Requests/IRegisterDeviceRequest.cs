/*
 * Declares the device details sent when a device registers: type, OS, model, app version, security
 * flags, permission grants, free disk space, fingerprint, push id and location.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What RegisterDeviceModel holds, as the screens read it.
    /// </summary>
    public interface IRegisterDeviceRequest
    {
        long DeviceTypeId { get; set; }
        string OsVersion { get; set; }
        string DeviceModel { get; set; }
        string UserAgent { get; set; }
        string IpAddress { get; set; }
        string AppVersion { get; set; }
        bool IsPasscodeEnabled { get; set; }
        bool IsBiometricsEnabled { get; set; }
        bool IsDeviceRooted { get; set; }
        /// <summary>
        /// Nullable, like both coordinates, so a device may send none of them.
        /// </summary>
        int? AvailableDiskSpace { get; set; }
        bool IsCameraAccessGranted { get; set; }
        bool IsMicrophoneAccessGranted { get; set; }
        bool IsLocationAccessGranted { get; set; }
        string Fingerprint { get; set; }
        string PushId { get; set; }
        double? Longitude { get; set; }
        double? Latitude { get; set; }
    }
}
