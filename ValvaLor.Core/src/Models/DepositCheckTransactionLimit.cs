/*
 * A deposit count limit identified by Code, with the allowed number of transactions and how many
 * remain.
 */
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models
{
    public class DepositCheckTransactionLimit : IDepositCheckTransactionLimit
    {
        public string Code { get; set; }
        public decimal TransactionLimit { get; set; }
        public decimal RemainingTransactions { get; set; }
    }
}
