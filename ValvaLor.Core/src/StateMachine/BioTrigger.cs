/*
 * Lists Bio triggers: availability, authorization given, changed or revoked, authentication
 * started, expired, cancelled, turned off, failed or done, backgrounding, wakeup, resume and sign
 * in.
 */
namespace ValvaLor.Core.StateMachine
{
    public enum BioTrigger
    {
        BioAvailable,
        BioUnavailable,
        Authorized,
        NoAuthorization,
        StartupAuthorization,
        AuthorizationChange,
        AuthorizationRevoked,
        StartupAuthentication,
        AuthenticationExpired,
        AuthenticationCancelled,
        AuthenticationTurnedOff,
        AuthenticationLoginFailed,
        Authenticated,
        AuthenticationBackgrounded,
        AuthenticationWakeup,
        Resume,
        SignIn
    }
}
