/*
 * Lists the states of a signup flow; Waiting is the zero default.
 */
namespace ValvaLor.Core.StateMachine
{
    public enum SignupState
    {
        Waiting,
        SigningUp,
        SignupFailed,
        SignupSuccess
    }
}
