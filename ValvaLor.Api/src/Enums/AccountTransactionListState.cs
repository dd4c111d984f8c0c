namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// How the account details page lists its transactions: as the server gives them, or sorted;
    /// the page's triggers compare its ViewState with Sorted.
    /// </summary>
    public enum AccountTransactionListState
    {
        Default,
        Sorted,
    }
}
