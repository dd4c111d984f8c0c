using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What AccountBalanceModel holds, as the screens read it.
    /// </summary>
    public interface IAccountBalance
    {
        string Date { get; set; }
        decimal Total { get; set; }
    }
}
