/*
 * Friend request states. All = -1 serves as a filter below Unknown, which is 0, and the later
 * states count up from there.
 */
namespace ValvaLor.Api.Enums
{
    public enum FriendRequestStatus
    {
        All = -1,
        Unknown,
        Pending,
        Accepted,
        Declined,
        Removed,
        Expired
    }
}
