namespace ValvaLor.Core.ViewModels.Dashboard
{
    /// <summary>
    /// How the dashboard presents the transaction history; DashboardViewModel exposes it and
    /// nothing reads members of it yet.
    /// </summary>
    public interface ITransactionHistoryPresentationModel
    {
    }
}
