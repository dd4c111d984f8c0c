namespace ValvaLor.Api.Enums
{
    public enum TransactionStatus
    {
        /// <summary>
        /// Starts at 1, so 0 matches no named member.
        /// </summary>
        Completed = 1,
        ErrorCorrected = 2,
        Pending = 3,
        Rejected = 4,
        Reverse = 5,
        Waived = 6,
        PendingExternal = 7,
        // Other names the core uses for the members above, and the members it adds
        Processed = Completed,
        Authorized = 8,
        Outstanding,
        Declined = Rejected,
        OnBankReview = Outstanding + 1,
    }
}
