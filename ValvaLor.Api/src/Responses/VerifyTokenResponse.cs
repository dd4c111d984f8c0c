/*
 * Returns a single token string along with the shared status members.
 */
using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class VerifyTokenResponse : ResponseBase
    {
        public String Token { get; set; }
    }
}
