namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Describes posted transactions
    /// Only one of the sub-properties will be brought per incoming record, based on the type of record.
    /// </summary>
    public  class PostedTransactionDetails
    {
        /// <summary>
        /// Gets or sets the non-specific statement identifier.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the Card transaction details, only populated if record is a card transaction.
        /// </summary>
        public CardTransactionDetails CardTransactionDetails { get; set; }

        /// <summary>
        /// Gets or sets the transfer details, only populated if the transfer is a transfer.
        /// The transaction type on the main record should be <see cref="TransactionType.Transfers"/>.
        /// </summary>
        public TransferDetails TransferDetails { get; set; }

        /// <summary>
        /// Gets or sets the check details, only populated if the transaction is a check. 
        /// The transaction type on the main record should be <see cref="TransactionType.Checks"/>
        /// </summary>
        public CheckDetails CheckDetails { get; set; }
    }
}
