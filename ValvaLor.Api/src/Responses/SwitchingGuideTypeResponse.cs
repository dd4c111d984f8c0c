/*
 * Flags for a switching guide (unlocked, shown and eligible), a PriorDda flag and a previous
 * carrier string.
 */
using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class SwitchingGuideTypeResponse : ResponseBase
    {
        public bool HasUnlocked { get; set; }
        public bool ShouldSwitchingGuideShow { get; set; }
        public bool SwitchingGuideEligible { get; set; }
        public bool PriorDda { get; set; }

        public String PreviousCarrier { get; set; }
    }
}
