/*
 * Says whether an account selection is internal or external.
 */
namespace ValvaLor.Core.Helpers
{
    public enum AccountSelectionType
    {
        Internal,
        External
    }
}
