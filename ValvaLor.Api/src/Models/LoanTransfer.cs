/*
 * Extends Transfer with a counterpart string and a transaction type.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class LoanTransfer : Transfer
    {
        public string Counterpart { get; set; }

        public TransactionType TransactionType { get; set; }
    }
}
