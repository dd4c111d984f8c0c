/*
 * Response typed to CheckTransactionSummary through the generic ResponseBase, also marked
 * IResponseBase.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class ChecksSummaryResponse : ResponseBase<CheckTransactionSummary>, IResponseBase
    {

    }
}
