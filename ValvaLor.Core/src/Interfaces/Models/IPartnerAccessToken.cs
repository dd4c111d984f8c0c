/*
 * Holds the fields of a partner access token: the access, refresh and id tokens, token type,
 * lifetime, scope, user id, email and an array of MSISDNs.
 */
namespace ValvaLor.Core.Interfaces.Models
{
    public interface IPartnerAccessToken
    {
        string AccessToken { get; set; }
        string TokenType { get; set; }
        int ExpiresIn { get; set; }
        string RefreshToken { get; set; }
        string Scope { get; set; }
        string UserId { get; set; }
        string UserEmail { get; set; }
        string IdToken { get; set; }
        string[] MSISDNs { get; set; }
    }
}
