/*
 * Sealed; the only constructor takes the friend id and nickname, though both stay settable
 * afterwards.
 */
namespace ValvaLor.Api.Requests
{
    public sealed class UpdateFriendRequest
    {
        public long FriendId { get; set; }

        public string Nickname { get; set; }

        public UpdateFriendRequest(long friendId, string nickname)
        {
            FriendId = friendId;
            Nickname = nickname;
        }
    }
}
