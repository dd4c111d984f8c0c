using ValvaLor.Shared.Contracts.Api.Responses;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Responses
{
    /// <summary>
    /// The response body is itself a list of cards, with the status fields beside it.
    /// </summary>
    public class ApiCardResponseBase : ResponseBase<IApiCardResponse>, IApiCardResponseBase<IApiCardResponse>
    {
    }
}
