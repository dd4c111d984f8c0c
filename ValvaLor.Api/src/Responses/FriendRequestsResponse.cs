/*
 * Response typed to FriendRequest through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class FriendRequestsResponse : ResponseBase<FriendRequest>, IResponseBase
    {

    }
}
