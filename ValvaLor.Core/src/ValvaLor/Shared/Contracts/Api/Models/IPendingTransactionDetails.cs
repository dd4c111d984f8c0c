using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PendingTransactionDetailsModel holds, as the screens read it.
    /// </summary>
    public interface IPendingTransactionDetails
    {
        IAccountHoldDetails AccountHoldDetails { get; set; }
        ICardTransactionDetails CardTransactionDetails { get; set; }
    }
}
