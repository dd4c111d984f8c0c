/*
 * Summary of one person's shared accounts: an eligibility flag, an acknowledgement flag, a
 * remaining count, one profile per account type and earlier invitation attempts.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    public class SharedAccountPersonProfile
    {
        public int PersonId { get; set; }
        public bool IsEligible { get; set; }
        public bool Acknowledgement { get; set; }
        public int VelocityRemaining { get; set; }
        public IEnumerable<SharedAccountProfile> SharedAccountProfiles { get; set; }
        public IEnumerable<SharedAccountInvitationAttempt> InvitationAttempt { get; set; }
    }
}
