namespace ValvaLor.Shared.Contracts.Data
{
    /// <summary>
    /// Describes the information on each amount limit (and its identifying code) for the selected account.
    /// </summary>
    public interface IDepositCheckAmountLimit
    {
        /// <summary>
        /// Gets or sets the code.
        /// Will be a value similar to: 'ECP280', 'ECP282', etc.
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// Gets or sets the amount limit.
        /// </summary>
        decimal AmountLimit { get; set; }

        /// <summary>
        /// Gets or sets the amount remaining.
        /// </summary>
        decimal AmountRemaining { get; set; }
    }
}
