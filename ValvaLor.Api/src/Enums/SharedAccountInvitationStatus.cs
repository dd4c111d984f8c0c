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
        Cancelled,
        // Other names the core uses for the members above, and the members it adds
        Canceled = Cancelled,
        Confirmed = Completed,
        AppPersonApprovalPending = PendingFinalApproval,
    }
}
