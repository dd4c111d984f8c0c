/*
 * Returns a single partner token string with the shared status members.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class PartnerTokenResponse : ResponseBase
    {
        public string Token { get; set; }
    }
}
