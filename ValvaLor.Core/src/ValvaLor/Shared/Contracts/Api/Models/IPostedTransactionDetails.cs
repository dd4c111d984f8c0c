using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PostedTransactionDetailsModel holds, as the screens read it.
    /// </summary>
    public interface IPostedTransactionDetails
    {
        long Id { get; set; }
        ICardTransactionDetails CardTransactionDetails { get; set; }
        ITransferDetails TransferDetails { get; set; }
        ICheckDetails CheckDetails { get; set; }
    }
}
