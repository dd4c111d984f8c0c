/*
 * Lists login failure reasons, from passphrase clash and locked person to partner errors and bad
 * data.
 */
namespace ValvaLor.Core.StateMachine
{
    public enum LoginFailure
    {
        PassphraseClash,
        PersonLocked,
        PartnerServiceUnavailable,
        PartnerValidationFailed,
        PersonRestricted,
        Unknown,
        UnknownData,
        BadData
    }
}
