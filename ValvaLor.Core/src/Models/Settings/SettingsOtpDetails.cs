/*
 * Carries the email, phone, chosen OTP method and OTP settings type for a settings change, plus a
 * SafeToUpdate flag set by callers.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Models.Settings
{
    public class SettingsOtpDetails : Interfaces.Models.ISettingsOtpDetails
    {
        public string Email { get; set; }
        public string Phone { get; set; }
        public OtpConfirmationMethodTypes OtpMethod { get; set; }
        public bool SafeToUpdate { get; set; }
        public OtpSettingsType OtpSettingsType { get; set; }
    }
}
