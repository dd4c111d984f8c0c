using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions {
    /// <summary>
    /// Transaction in transfers can carry simple details
    /// </summary>
    public class TransferDetailsModel : ITransferDetails {
        /// <summary>
        /// Names and numbers of both accounts in a transfer, kept as strings.
        /// </summary>
        public string FromAccountName { get; set; }
        public string FromAccountNumber { get; set; }
        public string ToAccountName { get; set; }
        public string ToAccountNumber { get; set; }
    }
}
