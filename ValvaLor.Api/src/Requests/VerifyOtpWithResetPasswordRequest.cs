/*
 * Otp, token and new password sent together in one request.
 */
namespace ValvaLor.Api.Requests
{
    public class VerifyOtpWithResetPasswordRequest
    {
        public string Otp { get; set; }

        public string Token { get; set; }

        public string Password { get; set; }
    }
}
