/*
 * OTP delivery methods start at 1, so a default 0 names neither Sms nor Voice.
 */
namespace ValvaLor.Api.Enums
{
    public enum OtpMethod
    {
        Sms = 1,
        Voice = 2
    }
}
