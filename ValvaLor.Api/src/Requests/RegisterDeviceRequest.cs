/*
 * Describes a device being registered: type, OS and app versions, model, user agent, IP address,
 * security and permission flags, fingerprint, push id and location.
 */
namespace ValvaLor.Api.Requests
{
    public class RegisterDeviceRequest
    {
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
        /// Nullable, so a device can omit disk space.
        /// </summary>
        public int? AvailableDiskSpace { get; set; }
        
        public bool IsCameraAccessGranted { get; set; }

        public bool IsMicrophoneAccessGranted { get; set; }
        
        public bool IsLocationAccessGranted { get; set; }

        public string Fingerprint { get; set; }

        public string PushId { get; set; }

        /// <summary>
        /// Longitude and latitude are both nullable, so the location can be left out.
        /// </summary>
        public double? Longitude { get; set; }

        public double? Latitude { get; set; }
    }
}
