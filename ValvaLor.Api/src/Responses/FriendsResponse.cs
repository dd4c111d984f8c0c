using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    /// <summary>
    /// FriendsResponse
    /// </summary>
    public class FriendsResponse : ResponseBase<Friend>, IResponseBase
    {
    }
}
