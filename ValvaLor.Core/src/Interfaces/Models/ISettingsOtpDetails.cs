/*
 * Holds the email, phone, chosen OTP confirmation method and settings type for an OTP step, plus a
 * SafeToUpdate flag.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Interfaces.Models
{
    public interface ISettingsOtpDetails
    {
        string Email { get; set; }
        string Phone { get; set; }
        OtpConfirmationMethodTypes OtpMethod { get; set; }
        bool SafeToUpdate { get; set; }
        OtpSettingsType OtpSettingsType { get; set; }
    }
}
