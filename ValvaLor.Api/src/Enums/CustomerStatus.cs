/*
 * Customer states start at Unknown = 1, so a default 0 matches no member.
 */
namespace ValvaLor.Api.Enums
{
    public enum CustomerStatus
    {
        Unknown = 1,
        Created = 2
    }
}
