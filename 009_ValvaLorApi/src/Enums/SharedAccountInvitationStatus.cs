namespace ValvaLor.Api.Enums
{
    public enum SharedAccountInvitationStatus
    {
        /// <summary>
        /// Implicit values: Unknown is 0 and Cancelled is 8.
        /// </summary>
        Unknown,
        Pending,
        PendingFinalApproval,
        Approved,
        Completed,
        Declined,
        Withdrawn,
        Expired,
        Cancelled
    }
}
