/*
 * A list of card responses that also carries the status fields of ResponseBase<T>.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class ApiCardResponseBase : ResponseBase<IApiCardResponse>, IApiCardResponseBase<IApiCardResponse>
    {
    }
}
