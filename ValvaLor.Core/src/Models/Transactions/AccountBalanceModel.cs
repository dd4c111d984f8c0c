/*
 * Pairs a balance total with its date. The date is held as a string.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions
{
    public class AccountBalanceModel : IAccountBalance
    {
        public string Date { get; set; }
        public decimal Total { get; set; }
    }
}
