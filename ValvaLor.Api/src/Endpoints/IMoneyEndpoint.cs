/*
 * Declares the Refit calls behind person-to-person money: reading the current profile; listing,
 * creating, accepting and deleting friend requests; reading, updating and removing friends;
 * acknowledging; and creating and listing transfers. Ids travel in the path, request objects go as
 * bodies through [Body], and each call's token is passed to the HTTP request. Every method shares
 * the ContentType and Authorization headers set on the interface.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Person to person money: friends, friend requests and transfers.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IMoneyEndpoint : IEndpointBase
    {
        [Get("/mbl/money/profile")]
        Task<PersonProfileResponse> GetCurrent(CancellationToken cancellationToken);

        /// <summary>
        /// The enum value is written into the type query parameter, and which requests come back
        /// depends on it.
        /// </summary>
        [Get("/mbl/money/requests?type={friendRequestType}")]
        Task<FriendRequestsResponse> GetRequests(FriendRequestType friendRequestType, CancellationToken cancellationToken);

        [Post("/mbl/money/requests")]
        Task<CreateFriendRequestResponse> CreateRequest([Body] FriendRequest friendRequest, CancellationToken cancellationToken);

        [Put("/mbl/money/requests/{friendRequestId}/accept")]
        Task<FriendResponse> AcceptRequest(long friendRequestId, CancellationToken cancellationToken);

        [Delete("/mbl/money/requests/{friendRequestId}")]
        Task<ResponseBase> DeleteRequest(long friendRequestId, CancellationToken cancellationToken);

        [Get("/mbl/money/friends")]
        Task<FriendsResponse> GetFriends(CancellationToken cancellationToken);

        [Get("/mbl/money/friends/{friendId}")]
        Task<FriendResponse> GetFriend(long friendId, CancellationToken cancellationToken);

        [Put("/mbl/money/friends/{friendId}")]
        Task<ResponseBase> UpdateFriend(long friendId, [Body] UpdateFriendRequest updateFriendRequest, CancellationToken ct);

        [Delete("/mbl/money/friends/{friendId}")]
        Task<ResponseBase> RemoveFriend(long friendId, CancellationToken ct);

        [Put("/mbl/money/acknowledgement")]
        Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken);

        [Post("/mbl/money/transfers")]
        Task<ResponseBase> CreateTransfer([Body] CreateTransferRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Refit fills placeholders by name, so offset and limit land in the path in route order
        /// even though the parameters are declared limit first.
        /// </summary>
        [Get("/mbl/money/transfers/{offset}/{limit}")]
        Task<FriendTransfersResponse> GetFriendTransfers(int limit, int offset, CancellationToken cancellationToken);
    }
}
