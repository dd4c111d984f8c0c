/*
 * Asks for a page of an account's transactions by offset and limit.
 */
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models.Transactions {
    public class ApiTransactionsRequest : IApiTransactionsRequest {
        public long AccountId { get; set; }
        public int Offset { get; set; }
        public int Limit { get; set; }
    }
}
