/*
 * Lists Bio states; Any is -1, so the first real state, Unintialized, is 0.
 */
namespace ValvaLor.Core.StateMachine
{
    public enum BioState
    {
        Any = -1,
        Unintialized,
        Unavailable,
        Available,
        Authorized,
        Unauthorized,
        Authenticated,
        Backgrounded,
        TurningOn,
        ValidateBioPassword
    }
}
