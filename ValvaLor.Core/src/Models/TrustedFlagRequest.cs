/*
 * Carries a single trusted flag to be set.
 */
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models
{
    public class TrustedFlagRequest : ITrustedFlagRequest
    {
        public bool IsTrusted { get; set; }
    }
}
