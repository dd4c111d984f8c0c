/*
 * Return key styles a keyboard entry can request, with Default first.
 */
namespace ValvaLor.Core.Helpers
{
    public enum ReturnKeyTypes
    {
        Default,
        Next,
        Go,
        Search,
        Done
    }
}
