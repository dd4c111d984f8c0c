/*
 * A token and OTP method; OtpMethod defaults to Sms when not set.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Requests
{
    public class ResetPasswordVerifyRequest
    {
        public string Token { get; set; }
        public OtpMethod OtpMethod { get; set; } = OtpMethod.Sms;
    }
}
