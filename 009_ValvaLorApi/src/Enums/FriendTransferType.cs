namespace ValvaLor.Api.Enums
{
    public enum FriendTransferType
    {
        /// <summary>
        /// Unknown is 0, which is also the default.
        /// </summary>
        Unknown,
        Sent,
        Received,
        // Other names the core uses for the members above, and the members it adds
        Send = Sent,
        Receive = Received,
        Credit = Received,
        Payment,
        Request,
    }
}
