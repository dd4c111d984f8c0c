/*
 * A list of pending Transaction items plus the shared status members.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetPendingTransactionsResponse : ResponseBase<Transaction>
    {
    }
}
