namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// Starts at 1, so a default value of 0 matches no named member.
    /// </summary>
    public enum AccountNotificationType
    {
        OrangeBanner = 1,
        Modal,
        CustomerTextAlert,
        // Other names the core uses for the members above, and the members it adds
        Account,
        Docs,
    }
}
