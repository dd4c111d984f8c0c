/*
 * Two OTP settings kinds. PhoneEmail is 0, the value of an unset field.
 */
namespace ValvaLor.Api.Enums
{
    public enum OtpSettingsType
    {
        PhoneEmail = 0,
        Address = 1
    }
}
