using ValvaLor.Api.Enums;
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions {
    /// <summary>
    /// API transaction for account. For more information about transactions, 
    /// navigate to the following objects:
    ///  - TransactionTypes
    ///  - TransactionStatuses
    ///  - TransferTypes
    /// </summary>
    public class TransactionModel : ITransaction {
        /// <summary>
        /// Amount is non-nullable, so a missing amount reads as zero.
        /// </summary>
        public decimal Amount {get; set;}
        public string Counterpart { get; set; }
        /// <summary>
        /// Type's numeric value is used as the id when AccountStateModel looks up the matching
        /// transaction type.
        /// </summary>
        public TransactionType Type { get; set; }
        public TransactionStatus Status { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime StatusDate { get; set; }
        public string TransactionTypeCoreXRef { get; set; }
        /// <summary>
        /// Only one of the posted or pending detail parts is expected to match the Status.
        /// </summary>
        public IPostedTransactionDetails PostedTransactionDetails { get; set; }
        public IPendingTransactionDetails PendingTransactionDetails { get; set; }
    }
}
