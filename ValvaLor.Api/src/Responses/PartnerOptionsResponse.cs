/*
 * Returns two partner flags, one of them marking that a login attempt limit was reached.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class PartnerOptionsResponse : ResponseBase
    {
        public bool IsSprint { get; set; }

        public bool MaxSprintLoginAttemptsReached { get; set; }
    }
}
