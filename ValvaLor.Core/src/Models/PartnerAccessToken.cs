/*
 * Maps a token response whose JSON uses snake_case names, such as access_token and expires_in,
 * onto properties through JsonProperty attributes. ExpiresIn is read as an integer and msisdns as
 * a string array.
 */
namespace ValvaLor.Core.Models
{
    using Interfaces.Models;
    using Newtonsoft.Json;

    public class PartnerAccessToken : IPartnerAccessToken
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }

        [JsonProperty("user_id")]
        public string UserId { get; set; }

        /// <summary>
        /// JsonIgnore keeps UserEmail out of both serialization and deserialization, so it must be
        /// filled in by code after parsing.
        /// </summary>
        [JsonIgnore]
        public string UserEmail { get; set; }

        [JsonProperty("id_token")]
        public string IdToken { get; set; }

        [JsonProperty("msisdns")]
        public string[] MSISDNs { get; set; }
    }
}
