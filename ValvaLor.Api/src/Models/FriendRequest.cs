using ValvaLor.Api.Enums;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model with required data for friends requests
    /// </summary>
    public class FriendRequest
    {
        /// <summary>
        /// Gets or sets the friend request identifier.
        /// </summary>
        public long FriendRequestId { get; set; }

        /// <summary>
        /// Gets or sets the nickname of the friend.
        /// </summary>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the phone number of the friend.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the friend request status.
        /// </summary>
        public FriendRequestStatus FriendRequestStatus { get; set; }

        /// <summary>
        /// Gets or sets the friend request type.
        /// </summary>
        public FriendRequestType FriendRequestType { get; set; }

        /// <summary>
        /// Gets or sets the request link.
        /// </summary>
        public string RequestLink { get; set; }

        /// <summary>
        /// Gets or sets an indication if it is the last item to set a margin
        /// </summary>
        [JsonIgnore]
        public bool IsLastItem { get; set; }
    }
}
