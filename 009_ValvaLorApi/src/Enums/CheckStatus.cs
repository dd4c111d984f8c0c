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
        Split = 4
    }
}
