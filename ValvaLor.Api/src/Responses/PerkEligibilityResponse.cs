/*
 * Perk eligibility details for one line: an eligibility indicator, the msisdn, the activation
 * date, a numeric reason code with its description, and partner flags.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class PerkEligibilityResponse : ResponseBase
    {
        /// <summary>
        /// Reason codes compared against EligibilityReasonCode; only these three values are named
        /// here.
        /// </summary>
        public const int ELIGIBLE_CODE = 2000;
        public const int METRO_ELIGIBLE_CODE = 3000;
        public const int WIRELESS_NOT_ELIGIBLE_CODE = 2002;

        public string EligibilityIndicator { get; set; }
        public string Msisdn { get; set; }
        public string LineActivationDate { get; set; }
        public string OtpEligibility { get; set; }
        public int EligibilityReasonCode { get; set; }
        public string EligibilityReasonDescription { get; set; }
        public string Pah { get; set; }
        public bool IsSprint { get; set; }
        public string UnverifiedSprintMsisdn { get; set; }
    }
}
