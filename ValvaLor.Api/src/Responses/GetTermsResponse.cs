/*
 * Carries terms text alongside the RdcResponseBase status fields.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetTermsResponse : RdcResponseBase
    {
        public string Terms { get; set; }
    }
}
