using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions {
    /// <summary>
    /// Transaction carries detailed information about the Posted transaction itself:
    ///  - CheckDetails
    ///  - CardTransactionDetails
    ///  - TransferDetails
    /// </summary>
    public class PostedTransactionDetailsModel : IPostedTransactionDetails {
        /// <summary>
        /// The three detail parts are each optional and set only for the matching kind of posted
        /// transaction.
        /// </summary>
        public long Id { get; set; }
        public ICardTransactionDetails CardTransactionDetails { get; set; }
        public ITransferDetails TransferDetails { get; set; }
        public ICheckDetails CheckDetails { get; set; }
    }
}
