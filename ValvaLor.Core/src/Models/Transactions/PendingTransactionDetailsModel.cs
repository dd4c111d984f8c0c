using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions {
    /// <summary>
    /// Transaction carries detailed information about the Pending transaction itself:
    ///  - AccountHoldDetails
    ///  - CardTransactionDetails
    /// </summary>
    public class PendingTransactionDetailsModel : IPendingTransactionDetails {
        /// <summary>
        /// Either detail may be null depending on what kind of pending transaction this is.
        /// </summary>
        public IAccountHoldDetails AccountHoldDetails { get; set; }
        public ICardTransactionDetails CardTransactionDetails { get; set; }
    }
}
