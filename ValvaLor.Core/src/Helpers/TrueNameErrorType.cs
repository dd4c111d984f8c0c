/*
 * Error kinds for TrueName: too many attempts, special characters, inappropriate name, FIS
 * downtime or other.
 */
namespace ValvaLor.Core.Helpers
{
    public enum TrueNameErrorType
    {
        TooManyAttempts,
        SpecialCharacters,
        InappropriateName,
        FisDowntime,
        Other
    }
}
