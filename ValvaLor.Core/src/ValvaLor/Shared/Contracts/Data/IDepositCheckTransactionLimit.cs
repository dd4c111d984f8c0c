namespace ValvaLor.Shared.Contracts.Data
{
    /// <summary>
    /// Describes the information on each transaction limit (and its identifying code) for the selected account.
    /// </summary>
    public interface IDepositCheckTransactionLimit
    {
        /// <summary>
        /// Gets or sets the code.
        /// Will be a value similar to: 'ECP281', 'ECP283', etc.
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// Gets or sets the transaction limit.
        /// </summary>
        decimal TransactionLimit { get; set; }

        /// <summary>
        /// Gets or sets the transactions remaining.
        /// </summary>
        decimal RemainingTransactions { get; set; }
    }
}
