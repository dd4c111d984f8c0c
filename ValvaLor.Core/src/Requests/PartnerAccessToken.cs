/*
 * Maps an identity token response onto properties through Newtonsoft.Json, where each JsonProperty
 * attribute binds a snake_case JSON name such as access_token to its property.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using Newtonsoft.Json;

namespace ValvaLor.Core.Requests
{
    /// <summary>
    /// Response properties received from identity
    /// </summary>
    public class PartnerAccessToken : IPartnerAccessToken
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// A relative lifetime exactly as sent, not an absolute expiry time.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }

        [JsonProperty("user_id")]
        public string UserId { get; set; }

        [JsonProperty("id_token")]
        public string IdToken { get; set; }

        /// <summary>
        /// The msisdns value arrives as a JSON array and binds to this string array.
        /// </summary>
        [JsonProperty("msisdns")]
        public string[] MSISDNs { get; set; }
    }
}
