/*
 * Lists signup outcomes; None, being zero, is the unset default.
 */
namespace ValvaLor.Core.StateMachine
{
    public enum SignupResult
    {
        None,
        Completed,
        DuplicateSSN,
        PendingBackgroundCompletion,
        IdAlreadyExists
    }
}
