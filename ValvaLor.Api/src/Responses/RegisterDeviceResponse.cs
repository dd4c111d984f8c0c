/*
 * Returns a single token string from device registration.
 */
namespace ValvaLor.Api.Responses
{
    public class RegisterDeviceResponse : ResponseBase
    {
        public string Token { get; set; }
    }
}
