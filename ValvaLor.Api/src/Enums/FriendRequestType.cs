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
        All,
        // Other names the core uses for the members above, and the members it adds
        Incoming = Received,
        Outgoing = Sent,
        OutgoingAndIncoming = All,
    }
}
