namespace ValvaLor.Api.Enums
{
    public enum PayeeStatus
    {
        /// <summary>
        /// Inactive is 0, which is also the default.
        /// </summary>
        Inactive = 0,
        Active = 1,
        Deleted = 2,
        MBillInactive = 3,
        Pending = 4,
        // Other names the core uses for the members above
        PendingReview = Pending,
    }
}
