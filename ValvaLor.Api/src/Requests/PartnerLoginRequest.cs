using Newtonsoft.Json;

namespace ValvaLor.Api.Requests
{
    public class PartnerLoginRequest
    {
        /// <summary>
        /// Since this code, and server code leverages the OAuth 2.0 Resource Owner Password Credentials flow, this is a
        /// contract based property.
        /// See: <![CDATA[https://tools.ietf.org/html/rfc6749#section-4.3]]>
        /// </summary>
        [JsonProperty("grant_type")]
        public string GrantType { get; set; }

        /// <summary>
        /// Since this code, and server code leverages the OAuth 2.0 Resource Owner Password Credentials flow, this is a
        /// contract based property.
        /// See: <![CDATA[https://tools.ietf.org/html/rfc6749#section-4.3]]>
        /// </summary>
        [JsonProperty("scope")]
        public string Scope { get; set; }

        /// <summary>
        /// A unique identifier for the device involved in the transaction.
        /// </summary>
        [JsonProperty("deviceToken")]
        public string DeviceToken { get; set; }

        /// <summary>
        /// A token provided by the partner containing an encrypted version of the person being authenticated's identifier.
        /// </summary>
        [JsonProperty("partnerToken")]
        public string PartnerToken { get; set; }

        /// <summary>
        /// A token initiated by the partner for new customers to authenticate in with a no-op password.
        /// </summary>
        [JsonProperty("prospectToken")]
        public string ProspectToken { get; set; }
    }
}
