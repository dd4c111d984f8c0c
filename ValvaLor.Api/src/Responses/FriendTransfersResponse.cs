/*
 * Response typed to FriendTransfer through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class FriendTransfersResponse : ResponseBase<FriendTransfer>, IResponseBase
    {
    }
}
