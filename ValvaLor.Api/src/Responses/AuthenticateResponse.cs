/*
 * Token result of authentication: access and refresh tokens, expiry, token type and an Error
 * string, beside the usual response fields.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class AuthenticateResponse : ResponseBase, IResponseBase
    {
        /// <summary>
        /// JsonProperty maps these properties to snake_case JSON keys, so renaming the C#
        /// properties leaves the wire format unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }
        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }
        [JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }
        [JsonProperty(PropertyName = "token_type")]
        public string TokenType { get; set; }

        public string Error { get; set; }
    }
}
