/*
 * Paged transaction query: Refit sends the account id, offset and limit under lowercase aliases
 * such as "accountid".
 */
using Refit;

namespace ValvaLor.Api.Requests
{
    public class ApiTransactionsRequest
    {
        [AliasAs("accountid")] 
        public long AccountId { get; set; }

        [AliasAs("offset")]
        public int Offset { get; set; }

        [AliasAs("limit")]
        public int Limit { get; set; }
    }
}
