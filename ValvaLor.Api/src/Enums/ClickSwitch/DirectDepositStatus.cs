namespace ValvaLor.Api.Enums.ClickSwitch
{
    /// <summary>
    /// This has the same name as ValvaLor.Api.Enums.DirectDepositStatus but different values, so
    /// the namespace decides which one is meant.
    /// </summary>
    public enum DirectDepositStatus
    {
        InProgress = 1,
        Submitted = 2,
        Canceled = 3,
        Inactive = 4,
        Complete = 5,
        // Other names the core uses for the members above, and the members it adds
        Incomplete = InProgress,
        Valid = 6,
        Invalid = 7,
        AccountsSelected = 8,
    }
}
