/*
 * OTP confirmation channels. Each Description holds the member's own number as text, such as "1"
 * for SMS.
 */
using System.ComponentModel;

namespace ValvaLor.Api.Enums
{
    public enum OtpConfirmationMethodTypes
    {
        [Description("1")]
        SMS = 1,
        [Description("2")]
        Email = 2
    }
}
