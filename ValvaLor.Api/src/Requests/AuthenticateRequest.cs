/*
 * Login body serialized by Json.NET, whose keys mix snake_case names such as grant_type and
 * refresh_token with camelCase names such as deviceToken.
 */
using Newtonsoft.Json;
using System;

namespace ValvaLor.Api.Requests
{
    public class AuthenticateRequest
    {
        /// <summary>
        /// Each JsonProperty fixes the wire key, so renaming a C# property leaves the sent body
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "username")]
        public String Username { get; set; }
        [JsonProperty(PropertyName = "password")]
        public String Password { get; set; }
        [JsonProperty(PropertyName = "grant_type")]
        public String GrantType { get; set; }
        [JsonProperty(PropertyName = "scope")]
        public String Scope { get; set; }
        [JsonProperty(PropertyName = "deviceToken")]
        public String DeviceToken { get; set; }
        [JsonProperty(PropertyName = "refresh_token")]
        public String RefreshToken { get; set; }
        [JsonProperty(PropertyName = "accessToken")]
        public String AccessToken { get; set; }
    }
}
