/*
 * Acts as an in-memory money service. Friends, friend requests and cached transfers live in
 * instance fields, so changes made by AcceptRequest, DeleteRequest, UpdateFriend and RemoveFriend
 * show up in later GetFriends, GetFriend and GetRequests calls on the same instance. Most async
 * methods wait through Task.Delay(...).ContinueWith with the caller's token, so a cancelled token
 * makes the await throw and skips the continuation's work. Transfers are generated randomly one
 * page at a time by SetFriendTransfersResponse and cached, so GetFriendTransfers can page through
 * them.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class MoneyServiceMock : BaseModelMock, IMoneyService
    {
        /// <summary>
        /// Seed data holds one pending received request (id 1) and one pending sent request (id 2).
        /// Both lists are mutable and shared by every call on this instance.
        /// </summary>
        private FriendRequestsResponse _friendRequestReceivedResponse = new FriendRequestsResponse { new FriendRequest { FriendRequestId = 1, Nickname = "Maria Lopez", Number = "5555550142", FriendRequestStatus = FriendRequestStatus.Pending, FriendRequestType = FriendRequestType.Received } };
        private FriendRequestsResponse _friendRequestSentResponse = new FriendRequestsResponse { new FriendRequest { FriendRequestId = 2, Nickname = "Sam Patel", Number = "5555550177", FriendRequestStatus = FriendRequestStatus.Pending, FriendRequestType = FriendRequestType.Sent } };
        /// <summary>
        /// Friend ids start at 1 and 2. AcceptRequest takes the next id from the current maximum,
        /// so the first accept adds id 3.
        /// </summary>
        private FriendsResponse _personFriendsResponse = new FriendsResponse { new Friend { FriendId = 1, Name = "Alex Kim", Number = "5555550123" }, new Friend { FriendId = 2, Name = "Jordan Lee", Number = "5555550156" } };

        /// <summary>
        /// Holds every transfer generated since the last GetFriendTransfers call with offset 0, and
        /// stays null until such a call is made.
        /// </summary>
        private FriendTransfersResponse _friendTransfersResponse { get; set; }

        /// <summary>
        /// Builds limit transfers for positions offset through offset + limit - 1, with random
        /// friends, amounts, dates, notes and directions.
        /// </summary>
        private async Task<FriendTransfersResponse> SetFriendTransfersResponse(int limit, int offset)
        {
            var rnd = new Random();
            var notes = new string[]
            {
                string.Empty,
                "Sushi",
                "Pizza",
                "Movie Tickets",
                "Clothes",
                "Cable Bill",
                "Rodeo Show",
                "Concert Ticket",
                "Drink",
                "Pet Sitting",
                "Dinner",
                "Lorem ipsum dolor sit amet, consectetur adipisicing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum."
            };
            var result =  new FriendTransfersResponse();

            DateTime GetRandomDate()
            {
                // For offset 10 and limit 5, the window ends 10 days before today and starts 15
                // days before. Next(5) then adds 0 to 4 days, giving a date from 15 to 11 days
                // ago. A limit of 0 always yields the start date.
                int daysBack = offset * -1;
                DateTime end = DateTime.Today.AddDays(daysBack);
                DateTime start = end.AddDays(-limit);
                int range = (end - start).Days;
                return start.AddDays(rnd.Next(range));
            }

            // Requires a non-empty friends list. Every friend can be picked, whatever the ids.
            Friend GetRandomFriend()
            {
                int randomIndex = rnd.Next(_personFriendsResponse.Count);
                return _personFriendsResponse[randomIndex];
            }

            await Task.Run(() =>
            {
                // Ids count down from 9000 by position, so offset 10 with limit 10 gives ids 8990
                // down to 8981, and the ids stay consistent across pages.
                int counter = 9000;

                for (int i = offset; i < (offset + limit); i++)
                {
                    // The first item of a page is dated exactly offset days before today, and the
                    // rest get random earlier dates, so a page is not sorted by date. Amount
                    // ranges from 0 to 299, and Sent or Received is a coin flip.
                    FriendTransfer item = new FriendTransfer
                    {
                        TransferId = counter - i,
                        FriendName = GetRandomFriend().Name,
                        Amount = rnd.Next(0, 300),
                        SourceAccount = "Sample Bank Checking",
                        DestinationAccount = "Sample Bank Checking",
                        Date = i == offset ? DateTime.Today.AddDays(offset * -1) : GetRandomDate(),
                        Note = notes[rnd.Next(0, notes.Length - 1)],
                        TransferType = rnd.Next() % 2 == 0 ? FriendTransferType.Sent : FriendTransferType.Received
                    };
                    result.Add(item);
                }
            });
            return result;
        }
        /// <summary>
        /// Ignores the request and returns a fixed success result with request id 100. Nothing is
        /// added to the stored request lists.
        /// </summary>
        public Task<CreateFriendRequestResponse> CreateRequest(FriendRequest friendRequest, CancellationToken cancellationToken = default)
        {
            var result = new CreateFriendRequestResponse
            {
                StatusCode = HttpStatusCode.OK,
                Code = (int)ErrorCode.Success,
                RequestLink = "http://bank.example/notifications",
                FriendRequestId = 100
            };

            if (result.Code == (int)ErrorCode.VerificationLinkCreated)
                result.Params = new Dictionary<string, object> { { "link", result.RequestLink } };

            return Task.FromResult(result);
        }


        /// <summary>
        /// After a 500 ms delay, copies the matching stored requests and sorts only the copy by
        /// Nickname, so the stored lists keep their order. A type that matches none of the three
        /// branches yields an empty response with status OK.
        /// </summary>
        public async Task<FriendRequestsResponse> GetRequests(FriendRequestType friendRequestType, CancellationToken cancellationToken = default)
        {
            var friendRequestsResponse = new FriendRequestsResponse
            {
                StatusCode = HttpStatusCode.OK
            };

            await Task.Delay(500).ContinueWith(t =>
            {
                if (friendRequestType == FriendRequestType.Incoming)
                    friendRequestsResponse.AddRange(_friendRequestReceivedResponse);

                else if (friendRequestType == FriendRequestType.Outgoing)
                    friendRequestsResponse.AddRange(_friendRequestSentResponse);

                else if (friendRequestType == FriendRequestType.OutgoingAndIncoming)
                {
                    friendRequestsResponse.AddRange(_friendRequestReceivedResponse);
                    friendRequestsResponse.AddRange(_friendRequestSentResponse);
                }
            }, cancellationToken);

            //return alphabetically
            friendRequestsResponse.Sort((x, y) => string.Compare(x.Nickname, y.Nickname));

            return friendRequestsResponse;
        }

        /// <summary>
        /// Moves a received request into the friends list. First throws InvalidOperationException
        /// when no received request has the id, and Max throws on an empty friends list. The friend
        /// is added before the delay, and the request is removed after it.
        /// </summary>
        public async Task<FriendResponse> AcceptRequest(long friendRequestId, CancellationToken cancellationToken)
        {
            var friendRequestResponse = _friendRequestReceivedResponse.Where(x => object.Equals(x.FriendRequestId, friendRequestId)).First();

            var newFriend = new Friend
            {
                FriendId = _personFriendsResponse.Select(x => x.FriendId).Max() + 1,
                Name = friendRequestResponse.Nickname,
                Number = friendRequestResponse.Number
            };
            _personFriendsResponse.Add(newFriend);

            await Task.Delay(500).ContinueWith(t =>
            {
                _friendRequestReceivedResponse.RemoveAll(x => object.Equals(x.FriendRequestId, friendRequestId));
            }, cancellationToken);

            return new FriendResponse
            {
                StatusCode = HttpStatusCode.OK,
                FriendId = newFriend.FriendId,
                Name = newFriend.Name,
                Number = friendRequestResponse.Number
            };
        }

        /// <summary>
        /// After the delay, removes matching entries only from the received list. An unknown id
        /// removes nothing and still returns OK.
        /// </summary>
        public async Task<ResponseBase> DeleteRequest(long friendRequestId, CancellationToken cancellationToken)
        {
            await Task.Delay(500).ContinueWith(t =>
            {
                _friendRequestReceivedResponse.RemoveAll(x => object.Equals(x.FriendRequestId, friendRequestId));
            }, cancellationToken);


            var createRequestResponse = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
           
            return createRequestResponse;
        }

        /// <summary>
        /// Returns the same fixed profile on every call. The remaining amounts do not drop after
        /// CreateTransfer.
        /// </summary>
        public Task<PersonProfileResponse> GetCurrent(CancellationToken cancellationToken = default)
        {
            var response = new PersonProfileResponse
            {
                StatusCode = HttpStatusCode.OK,
                Acknowledgement = true,
                DailyAmountRemaining = 300,
                MonthlyAmountRemaining = 3000,
                PendingsRemaining = 5,
                PersonId = 100,
                DailyLimit = 500,
                Code = (int)ErrorCode.Success
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// Answers from the stored list without a delay. Because the method is not async, First
        /// throws InvalidOperationException synchronously, before any task is returned, when no
        /// friend has the id.
        /// </summary>
        public Task<FriendResponse> GetFriend(long friendId, CancellationToken cancellationToken = default)
        {
            var friend = _personFriendsResponse.Where(x => object.Equals(x.FriendId, friendId)).First();

            var response = new FriendResponse
            {
                StatusCode = HttpStatusCode.OK,
                FriendId = friend.FriendId,
                Name = friend.Name,
                Number = friend.Number
            };

            return Task.FromResult(response);
        }

        public async Task<FriendsResponse> GetFriends(CancellationToken cancellationToken = default)
        {
            // Create the response object with success
            var personFriendsResponse = new FriendsResponse
            {
                StatusCode = HttpStatusCode.OK
            };

            // Copies the stored friends before sorting by Name, so _personFriendsResponse, which
            // GetRandomFriend and AcceptRequest also read, keeps its own order.
            await Task.Delay(1000).ContinueWith(t =>
            {
                personFriendsResponse.AddRange(_personFriendsResponse);
            }, cancellationToken);

            //return alphabetically
            personFriendsResponse.Sort((x, y) => string.Compare(x.Name, y.Name));

            return personFriendsResponse;
        }

        /// <summary>
        /// Changes only Name, setting it from the request's Nickname. An unknown FriendId makes
        /// First throw inside the continuation, and the await rethrows that exception.
        /// </summary>
        public async Task<ResponseBase> UpdateFriend(UpdateFriendRequest friend, CancellationToken cancellationToken = default)
        {
            await Task.Delay(500).ContinueWith(t =>
            {
                _personFriendsResponse.Where(x => object.Equals(x.FriendId, friend.FriendId)).First().Name = friend.Nickname;
            }, cancellationToken);
            return new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
        }

        /// <summary>
        /// Transfers already cached keep the removed friend's name, because they store names rather
        /// than ids.
        /// </summary>
        public async Task<ResponseBase> RemoveFriend(long friendId, CancellationToken cancellationToken = default)
        {
            await Task.Delay(500).ContinueWith(t =>
            {
                _personFriendsResponse.RemoveAll(x => object.Equals(x.FriendId, friendId));
            }, cancellationToken);

            return new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
        }

        public Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken = default)
        {
            var response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// The delay is not tied to the token, so cancellation has no effect here. The request is
        /// not recorded, and no transfer appears in GetFriendTransfers.
        /// </summary>
        public async Task<ResponseBase> CreateTransfer(CreateTransferRequest request, CancellationToken cancellationToken)
        {
            await Task.Delay(500);

            return new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
        }

        /// <summary>
        /// Pages must be requested in order, starting at offset 0. That first call resets the
        /// cache, each call appends the newly generated items, and GetRange(offset, limit) needs at
        /// least offset + limit cached items or it throws. For example, (10, 0) then (10, 10)
        /// caches 20 items, and the second call returns items 10 to 19.
        /// </summary>
        public async Task<FriendTransfersResponse> GetFriendTransfers(int limit, int offset, CancellationToken cancellationToken)
        {
            // When offset exceeds twice the limit, limit is replaced by a random value from 1 to
            // offset - 2. With offset 25 and limit 10, the page size becomes 1 to 23.
            if (offset == 0)
                _friendTransfersResponse = new FriendTransfersResponse();
            else if (offset > limit * 2)
                limit = new Random().Next(1, offset - 1);
            
            var response = await SetFriendTransfersResponse(limit, offset);
            _friendTransfersResponse.AddRange(response);

            var result = new FriendTransfersResponse
            {
                StatusCode = HttpStatusCode.OK
            };

            result.AddRange(_friendTransfersResponse.GetRange(offset, limit));

            return result;
        }
    }
}
