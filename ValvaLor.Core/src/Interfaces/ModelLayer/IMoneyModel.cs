/*
 * Declares the friend and money-transfer contract: current profile, friend requests and their
 * grouping, friends, transfers with paged history, acknowledgement and a notification count.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models.Money;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IMoneyModel : IBaseModel
    {
        Task<PersonProfileResponse> GetCurrent();

        Task<CreateFriendRequestResponse> CreateRequest(FriendRequest friendRequest);

        /// <summary>
        /// Given only a request type, the status filter defaults to FriendRequestStatus.Pending.
        /// </summary>
        Task<List<FriendRequest>> GetRequests(FriendRequestType friendRequestType, FriendRequestStatus friendRequestStatus = FriendRequestStatus.Pending);

        Task<FriendResponse> AcceptRequest(long friendRequestId);

        Task<ResponseBase> DeleteRequest(long friendRequestId);

        Task<FriendsResponse> GetFriends();

        Task<FriendResponse> GetFriend(long friendId);

        Task<ResponseBase> UpdateFriend(UpdateFriendRequest friend);

        Task<ResponseBase> RemoveFriend(long friendId);

        Task<List<FriendRequestGroup>> GetGroupedRequests();

        Task<bool> CanInviteFriends();

        Task<ResponseBase> UpdateAcknowledgement();

        Task<ResponseBase> CreateTransfer(CreateTransferRequest request);

        Task<FriendTransfersResponse> GetFriendTransfers(int limit, int offset);

        Task<int> GetNotificationCount();

        /// <summary>
        /// This is the interface's only synchronous member; GetFriendTransfers above pages with a
        /// limit and an offset.
        /// </summary>
        bool ValidateFriendName(string friendName);
    }
}
