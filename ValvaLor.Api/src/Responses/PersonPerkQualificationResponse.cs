/*
 * Reports enrollment, eligibility, add-money completion, qualifier strings and an eligibility
 * reason text.
 */
using System;

namespace ValvaLor.Api.Responses
{
    public class PersonPerkQualificationResponse : ResponseBase
    {
        public bool IsEnrolled { get; set; }
        public bool IsEligible { get; set; }
        public bool IsAddMoneyComplete { get; set; }
        public string[] Qualifiers { get; set; }
        public string EligibilityReason { get; set; }
        /// <summary>
        /// Parses the text case-sensitively; null, empty or unknown text falls back to Ineligible,
        /// so "Foo" yields Ineligible.
        /// </summary>
        public Enums.EligibilityReason Reason => 
            Enum.TryParse(EligibilityReason, out Enums.EligibilityReason result) ? result : Enums.EligibilityReason.Ineligible;
    }
}
