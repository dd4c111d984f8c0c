/*
 * Forwards the friend-request, friend, acknowledgement and transfer calls of IMoneyService to
 * IMoneyEndpoint through a single HubClient<IMoneyEndpoint>. Each method follows the same path as
 * LoginService: it fetches an endpoint, builds a lambda over it, and awaits ResilientExecute with
 * the caller's token. Unlike the other two services, these awaits omit ConfigureAwait(false). Each
 * continuation therefore resumes on the caller's synchronization context when one is present.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Services
{
    public class MoneyService : IMoneyService
    {
        /// <summary>
        /// This one client, created in the constructor, is shared by every method of the instance.
        /// </summary>
        private readonly HubClient<IMoneyEndpoint> _client;

        public MoneyService(IHttpConfig config, IHttpLogging logging)
        {
            _client = new HubClient<IMoneyEndpoint>(config, logging, false);
        }

        public async Task<CreateFriendRequestResponse> CreateRequest(FriendRequest friendRequest, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The lambda captures friendRequest and this endpoint instance and uses the ct that
            // ResilientExecute passes in.
            return await _client.ResilientExecute(ct => endpoint.CreateRequest(friendRequest, ct), cancellationToken);
        }

        public async Task<FriendRequestsResponse> GetRequests(FriendRequestType friendRequestType, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetRequests(friendRequestType, ct), cancellationToken);
        }

        public async Task<FriendResponse> AcceptRequest(long friendRequestId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.AcceptRequest(friendRequestId, ct), cancellationToken);
        }

        public async Task<ResponseBase> DeleteRequest(long friendRequestId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.DeleteRequest(friendRequestId, ct), cancellationToken);
        }

        public async Task<PersonProfileResponse> GetCurrent(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetCurrent(ct), cancellationToken);
        }

        public async Task<FriendResponse> GetFriend(long friendId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetFriend(friendId, ct), cancellationToken);
        }

        public async Task<FriendsResponse> GetFriends(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetFriends(ct), cancellationToken);
        }

        public async Task<ResponseBase> UpdateFriend(UpdateFriendRequest friend, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The friend id comes from the request object itself and is sent both as a separate
            // argument and inside the body. A null friend throws NullReferenceException only when
            // the lambda runs.
            return await _client.ResilientExecute(ct => endpoint.UpdateFriend(friend.FriendId, friend, ct), cancellationToken);
        }

        public async Task<ResponseBase> RemoveFriend(long friendId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.RemoveFriend(friendId, ct), cancellationToken);
        }

        public async Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.UpdateAcknowledgement(ct), cancellationToken);
        }

        /// <summary>
        /// Unlike the methods above, cancellationToken has no default here, so every caller must
        /// pass one, even if it is CancellationToken.None.
        /// </summary>
        public async Task<ResponseBase> CreateTransfer(CreateTransferRequest request, CancellationToken cancellationToken) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.CreateTransfer(request, ct), cancellationToken);
        }

        /// <summary>
        /// Parameters come in limit, offset order and are forwarded in that order. For example,
        /// GetFriendTransfers(10, 30, token) sends limit 10 and offset 30. This is the reverse of
        /// the offset, limit order in MoveMoneyService.
        /// </summary>
        public async Task<FriendTransfersResponse> GetFriendTransfers(int limit, int offset, CancellationToken cancellationToken) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetFriendTransfers(limit, offset, ct), cancellationToken);
        }
    }
}
