/*
 * Lists the ways a login can be made; None is zero, so it is the default.
 */
namespace ValvaLor.Core.StateMachine
{
    public enum LoginType
    {
        None,
        Bio,
        SDK,
        API
    };
}
