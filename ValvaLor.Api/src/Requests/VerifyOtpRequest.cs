/*
 * Carries the Otp string to verify.
 */
namespace ValvaLor.Api.Requests
{
    public class VerifyOtpRequest
    {
        public string Otp { get; set; }
    }
}
