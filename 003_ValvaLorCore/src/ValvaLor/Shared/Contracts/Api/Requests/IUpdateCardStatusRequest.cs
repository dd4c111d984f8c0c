using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Cards;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What UpdateCardStatusRequest holds, as the screens read it.
    /// </summary>
    public interface IUpdateCardStatusRequest
    {
        string CardStatusId { get; set; }
    }
}
