/*
 * Carries everything sent when a device registers. That covers type, OS, model, user agent, IP,
 * app version, security and permission flags, a fingerprint, a push id and an optional location.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models {
    public class RegisterDeviceModel : IRegisterDeviceRequest {
        public long DeviceTypeId { get; set; }
        public string OsVersion { get; set; }
        public string DeviceModel { get; set; }
        public string UserAgent { get; set; }
        public string IpAddress { get; set; }
        public string AppVersion { get; set; }
        public bool IsPasscodeEnabled { get; set; }
        public bool IsBiometricsEnabled { get; set; }
        public bool IsDeviceRooted { get; set; }
        /// <summary>
        /// Nullable, so an unknown disk space value can be sent apart from 0.
        /// </summary>
        public int? AvailableDiskSpace { get; set; }
        public bool IsCameraAccessGranted { get; set; }
        public bool IsMicrophoneAccessGranted { get; set; }
        public bool IsLocationAccessGranted { get; set; }
        public string Fingerprint { get; set; }
        public string PushId { get; set; }
        /// <summary>
        /// Both coordinates are nullable, so a device with no location sends no value at all rather
        /// than the point 0,0.
        /// </summary>
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
    }
}
