/*
 * Carries a single IsTrusted flag.
 */
namespace ValvaLor.Api.Requests
{
    public class TrustedFlagRequest
    {
        public bool IsTrusted { get; set; }
    }
}
