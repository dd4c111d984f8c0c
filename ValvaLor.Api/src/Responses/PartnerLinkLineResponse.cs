/*
 * Returns only a redirect URL string with the shared status members.
 */
using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class PartnerLinkLineResponse : ResponseBase
    {
        public String RedirectUrl { get; set; }
    }
}
