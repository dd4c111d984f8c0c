/*
 * A list of friend requests tagged with one FriendRequestType. It is built by copying the given
 * list, and the type is fixed after construction.
 */
using ValvaLor.Api.Enums;
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Money
{
    public class FriendRequestGroup : List<FriendRequest>
    {
        public FriendRequestType ConnectionType { get; private set; }

        public FriendRequestGroup(FriendRequestType connectionType, List<FriendRequest> friends) :
            base(friends)
        {
            ConnectionType = connectionType;
        }
    }
}
