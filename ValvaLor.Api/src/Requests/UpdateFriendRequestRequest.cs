/*
 * A nickname for the friend request with this id.
 */
namespace ValvaLor.Api.Requests
{
    public class UpdateFriendRequestRequest
    {
        public long FriendRequestId { get; set; }

        public string Nickname { get; set; }
    }
}
