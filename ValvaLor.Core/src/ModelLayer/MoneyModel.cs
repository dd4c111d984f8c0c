/*
 * Wraps the IMoneyService friend, friend request, profile and transfer calls in the inherited
 * ValvaLorAPIService wrapper and reshapes some results for display. Friend requests are fetched
 * from the service by type and filtered by status locally. Whenever received pending requests are
 * read, their count is raised through NotificationCountEvent on the main thread, and accepting or
 * deleting a request reads that count again. Friend transfers come back with sent amounts made
 * negative, and friend names are checked against a fixed pattern.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using MvvmCross.Localization;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Text.RegularExpressions;

namespace ValvaLor.Core.ModelLayer
{
    public class MoneyModel : BaseModel, IMoneyModel, INotificationModel
    {
        private readonly IMoneyService _moneyService;
        private readonly IMvxTextProvider _textProvider;

        public event INotificationModel.NotificationEventHandler NotificationCountEvent;

        /// <summary>
        /// Allows 0 to 26 ASCII letters, digits, whitespace characters or hyphens.
        /// ValidateFriendName also rejects empty or all-whitespace text, so accepted names have 1
        /// to 26 characters. For example, "Ann-Marie 2" passes and "Ann_Marie" fails on the
        /// underscore.
        /// </summary>
        private const string FriendNameRegEx = "^[0-9a-zA-Z\\s-]{0,26}$";

        /// <summary>
        /// Localized title, also passed as the first argument of every NotificationCountEvent
        /// raised here.
        /// </summary>
        public string Title => _textProvider.GetText("MoveMoneyKickoffViewModel", "MoveMoneyKickoffTitle");

        public MoneyModel(
            IMoneyService moneyService,
            Config config,
            IMvxLog mvxLog,
            IMvxNavigationService navService,
            IMvxTextProvider textProvider)
            : base(mvxLog, navService, config)
        {
            _moneyService = moneyService;
            _textProvider = textProvider;
        }

        public async Task<CreateFriendRequestResponse> CreateRequest(FriendRequest friendRequest) =>
            await ValvaLorAPIService(async () => await _moneyService.CreateRequest(friendRequest));

        public async Task<List<FriendRequest>> GetRequests(
            FriendRequestType friendRequestType = FriendRequestType.All,
            FriendRequestStatus friendRequestStatus = FriendRequestStatus.All)
        {
            // Only the type goes to the service. The status filter is applied below to the
            // returned items.
            var friendReqsResp = await ValvaLorAPIService(async () => await _moneyService.GetRequests(friendRequestType));

            // A null or non-OK reply yields an empty list rather than null, so callers can read
            // Count directly.
            if (friendReqsResp?.StatusCode != System.Net.HttpStatusCode.OK)
                return new List<FriendRequest>();

            var friendRequests = new List<FriendRequest>(friendReqsResp);

            // With All, the full list is returned and the notification count is left alone.
            if ((int)friendRequestStatus != (int)FriendRequestStatus.All)
            {
                friendRequests = friendRequests
                    .Where(f => f.FriendRequestStatus == friendRequestStatus)
                    .ToList();

                // Only the Received plus Pending combination updates the count, since that is the
                // set GetNotificationCount reports.
                if (friendRequestType == FriendRequestType.Received && friendRequestStatus == FriendRequestStatus.Pending) // Received pending request
                    UpdateNotificationCount(friendRequests.Count);
            }

            return friendRequests;
        }

        public async Task<FriendResponse> AcceptRequest(long friendRequestId)
        {
            var response = await ValvaLorAPIService(async () => await _moneyService.AcceptRequest(friendRequestId));

            // Refreshes the received pending count after the call, whatever its outcome, so
            // listeners see the change.
            await GetNotificationCount();

            return response;
        }

        public async Task<ResponseBase> DeleteRequest(long friendRequestId)
        {
            var response = await ValvaLorAPIService(async () => await _moneyService.DeleteRequest(friendRequestId));
            await GetNotificationCount();

            return response;
        }

        public async Task<FriendsResponse> GetFriends() =>
            await ValvaLorAPIService(async () => await _moneyService.GetFriends());

        public async Task<FriendResponse> GetFriend(long friendId) =>
            await ValvaLorAPIService(async () => await _moneyService.GetFriend(friendId));

        public async Task<PersonProfileResponse> GetCurrent() =>
            await ValvaLorAPIService(async () => await _moneyService.GetCurrent());

        public async Task<ResponseBase> UpdateFriend(UpdateFriendRequest friend) =>
            await ValvaLorAPIService(async () => await _moneyService.UpdateFriend(friend));

        public async Task<ResponseBase> RemoveFriend(long friendId) =>
            await ValvaLorAPIService(async () => await _moneyService.RemoveFriend(friendId));

        public async Task<List<FriendRequestGroup>> GetGroupedRequests()
        {
            List<FriendRequestGroup> result = new List<FriendRequestGroup>();

            // The two fetches run one after the other, and the received fetch also raises the
            // notification count.
            var requestsReceived = await GetRequests(FriendRequestType.Received, FriendRequestStatus.Pending);
            var requestsSent = await GetRequests(FriendRequestType.Sent, FriendRequestStatus.Pending);

            // Empty groups are left out, so the result holds zero, one or two groups, with
            // received first when both exist.
            if (requestsReceived.Count > 0)
                result.Add(new FriendRequestGroup(FriendRequestType.Received, requestsReceived));
            if (requestsSent.Count > 0)
                result.Add(new FriendRequestGroup(FriendRequestType.Sent, requestsSent));

            return result;
        }

        public async Task<bool> CanInviteFriends()
        {
            var person = await GetCurrent();
            // If GetCurrent returns null, the fallback of 1 makes the answer true.
            return (person?.PendingsRemaining ?? 1) > 0;
        }

        public async Task<ResponseBase> UpdateAcknowledgement() =>
            await ValvaLorAPIService(async () => await _moneyService.UpdateAcknowledgement());

        public async Task<ResponseBase> CreateTransfer(CreateTransferRequest request) =>
            await ValvaLorAPIService(async () => await _moneyService.CreateTransfer(request));

        public void ClearNotificationCount() { }

        public async Task<int> GetNotificationCount()
        {
            var friendRequests = await GetRequests(FriendRequestType.Received, FriendRequestStatus.Pending);
            // Raises the event with this count. GetRequests has already raised it once for the
            // same combination.
            UpdateNotificationCount(friendRequests.Count);

            return friendRequests.Count;
        }

        private void UpdateNotificationCount(int notificationCount)
        {
            // Marshals the event onto the Xamarin.Forms main thread so handlers can touch the UI.
            Device.BeginInvokeOnMainThread(() =>
            {
                NotificationCountEvent?.Invoke(Title, notificationCount);
            });
        }

        public async Task<FriendTransfersResponse> GetFriendTransfers(int limit, int offset)
        {
            var transfers = await ValvaLorAPIService(async () =>
                await _moneyService.GetFriendTransfers(limit, offset));

            // Amounts are changed only on an OK reply. Other replies are returned as they came.
            if (transfers?.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Edits the returned items in place: a sent transfer of 25 becomes -25, while
                // received ones keep their sign.
                transfers?.ForEach(t =>
                {
                    // Make transfer amount negative if it was sent money transfer 
                    if (t.TransferType == FriendTransferType.Sent)
                        t.Amount *= -1;
                });
            };

            return transfers;
        }

        /// <summary>
        /// The whitespace check runs first, so null never reaches Regex.IsMatch.
        /// </summary>
        public bool ValidateFriendName(string friendName) =>
            !string.IsNullOrWhiteSpace(friendName) && Regex.IsMatch(friendName, FriendNameRegEx);
    }
}
