/*
 * Friend request creation result: the new request's id and a request link.
 */
namespace ValvaLor.Api.Responses
{
    public class CreateFriendRequestResponse : ResponseBase
    {
        public long FriendRequestId { get; set; }
        public string RequestLink { get; set; }
    }
}
