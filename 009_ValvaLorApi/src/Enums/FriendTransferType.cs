namespace ValvaLor.Api.Enums
{
    public enum FriendTransferType
    {
        /// <summary>
        /// Unknown is 0, which is also the default.
        /// </summary>
        Unknown,
        Sent,
        Received
    }
}
