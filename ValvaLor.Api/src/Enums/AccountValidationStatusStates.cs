/*
 * Validation states for an added account, running from Unknown = 0 up to NotChecked = 4.
 */
namespace ValvaLor.Api.Enums
{
    public enum AccountValidationStatusStates
    {
        Unknown = 0,
        Pending = 1,
        Passed = 2,
        Failed = 3,
        NotChecked = 4
    }
}
