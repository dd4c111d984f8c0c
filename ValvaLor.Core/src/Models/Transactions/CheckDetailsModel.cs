/*
 * Holds a check number. It is nullable for transactions that carry none.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions
{
    public class CheckDetailsModel : ICheckDetails
    {
        public long? Number { get; set; }
    }
}
