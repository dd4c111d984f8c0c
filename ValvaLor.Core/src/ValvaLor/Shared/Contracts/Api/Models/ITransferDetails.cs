using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What TransferDetailsModel holds, as the screens read it.
    /// </summary>
    public interface ITransferDetails
    {
        string FromAccountName { get; set; }
        string FromAccountNumber { get; set; }
        string ToAccountName { get; set; }
        string ToAccountNumber { get; set; }
    }
}
