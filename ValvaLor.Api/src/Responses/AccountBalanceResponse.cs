/*
 * Response typed to AccountBalance through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class AccountBalanceResponse : ResponseBase<AccountBalance>, IResponseBase
    { 
    }
}
