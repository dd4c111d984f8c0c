/*
 * A deposit amount limit identified by Code, with the total allowed and the amount still
 * remaining.
 */
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models
{
    public class DepositCheckAmountLimit : IDepositCheckAmountLimit
    {
        public string Code { get; set; }
        public decimal AmountLimit { get; set; }
        public decimal AmountRemaining { get; set; }
    }
}
