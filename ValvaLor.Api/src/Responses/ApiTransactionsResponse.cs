/*
 * Response typed to Transaction through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class ApiTransactionsResponse : ResponseBase<Transaction>, IResponseBase
    {
    }

}
