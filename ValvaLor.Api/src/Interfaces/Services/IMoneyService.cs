/*
 * Declares the friend money features: the current profile, friend requests filtered by
 * FriendRequestType, accepting and deleting requests by id, listing, reading, updating and
 * removing friends, acknowledgement, transfers and paged transfer history.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IMoneyService : IServiceBase
    {
        Task<PersonProfileResponse> GetCurrent(CancellationToken cancellationToken = default);

        Task<FriendRequestsResponse> GetRequests(FriendRequestType friendRequestType, CancellationToken cancellationToken = default);

        Task<CreateFriendRequestResponse> CreateRequest(FriendRequest friendRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Accepting returns a FriendResponse, while DeleteRequest returns only a ResponseBase.
        /// </summary>
        Task<FriendResponse> AcceptRequest(long friendRequestId, CancellationToken cancellationToken = default);

        Task<ResponseBase> DeleteRequest(long friendRequestId, CancellationToken cancellationToken = default);

        Task<FriendsResponse> GetFriends(CancellationToken cancellationToken = default);

        Task<FriendResponse> GetFriend(long friendId, CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdateFriend(UpdateFriendRequest friend, CancellationToken cancellationToken = default);

        Task<ResponseBase> RemoveFriend(long friendId, CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken = default);

        Task<ResponseBase> CreateTransfer(CreateTransferRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// limit comes before offset here, the reverse of IMoveMoneyService, and neither has a
        /// default, so positional callers must keep this order.
        /// </summary>
        Task<FriendTransfersResponse> GetFriendTransfers(int limit, int offset, CancellationToken cancellationToken = default);
    }
}
