/*
 * Holds a phone number string with IsPerksEligible and CanReceiveOtp flags.
 */
namespace ValvaLor.Api.Models
{
    public class Msisdn
    {
        public string Number { get; set; }

        public bool IsPerksEligible { get; set; }

        public bool CanReceiveOtp { get; set; }
    }
}
