using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What ApiTransactionsRequest holds, as the screens read it.
    /// </summary>
    public interface IApiTransactionsRequest
    {
        long AccountId { get; set; }
        int Offset { get; set; }
        int Limit { get; set; }
    }
}
