namespace ValvaLor.Api.Requests
{
    public class SharedAccountInvitationRequest
    {
        public string Nickname { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// Sent as a plain integer, not as the AccountType enum used for the same name on
        /// AccountInviteItem.
        /// </summary>
        public int SharedAccountInvitationAccountType { get; set; }

        /// <summary>
        /// Ignored, can't be null, roadblocks will be implemented later to follow API client implementation
        /// </summary>
        public long? AccountId { get; set; }
    }
}
