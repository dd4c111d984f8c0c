/*
 * Groups per-item perk eligibility results with a RenteRa string and error text passed back from a
 * service.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Responses
{
    public class PartnerPerkEligibilityResponse : ResponseBase
    {
        public string RenteRa { get; set; }
        public string ErrorFromService { get; set; }
        public List<PerkEligibilityResponse> PerkEligibility { get; set; }
    }
}
