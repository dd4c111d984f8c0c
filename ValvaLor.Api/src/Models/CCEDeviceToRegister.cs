/*
 * Device id, token and Android flag for a device being registered.
 */
namespace ValvaLor.Api.Models
{
    public class CCEDeviceToRegister
    {
        public bool IsAndroid { get; set; }

        public string Token { get; set; }

        public string DeviceID { get; set; }
    }
}
