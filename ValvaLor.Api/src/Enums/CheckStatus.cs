namespace ValvaLor.Api.Enums
{
    public enum CheckStatus
    {
        /// <summary>
        /// Submitted is 0, which is also the default.
        /// </summary>
        Submitted = 0,
        Cancelled = 1,
        Approved = 2,
        Rejected = 3,
        Split = 4,
        // Other names the core uses for the members above, and the members it adds
        Canceled = Cancelled,
        Pending = Submitted,
        Deposited = Approved,
        Returned = Rejected,
        Processed = 5,
    }
}
