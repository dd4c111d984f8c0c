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
        // The members the core adds
        Payment,
        Request,
        Send,
        Receive,
        Credit,
    }
}
