namespace ValvaLor.Api.Enums
{
    public enum FriendRequestType
    {
        /// <summary>
        /// Implicit values: Unknown is 0 and All is 3.
        /// </summary>
        Unknown,
        Sent,
        Received,
        All
    }
}
