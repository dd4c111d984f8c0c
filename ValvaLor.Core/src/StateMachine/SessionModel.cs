/*
 * Holds a session's access and refresh token strings.
 */
namespace ValvaLor.Core.StateMachine
{
    public class SessionModel
    {
        public string RefreshToken { get; set; }
        public string AccessToken { get; set; }
    }
}
