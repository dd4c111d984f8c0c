namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// Response codes the server gives when an account can not be opened or closed for the user.
    /// </summary>
    public enum ResponseStatus
    {
        ExceededMaximumNumberOfAccounts = 1001,
        ExceededMaximumNumberOfAccountsOfOneType = 1002,
        AccountNotSupportedForUser = 1003,
    }
}
