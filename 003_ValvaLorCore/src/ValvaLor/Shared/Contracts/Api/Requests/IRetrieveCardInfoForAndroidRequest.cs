using ValvaLor.Core.Models.Cards;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What RetrieveCardInfoForAndroidRequest holds, as the screens read it.
    /// </summary>
    public interface IRetrieveCardInfoForAndroidRequest
    {
        long CardId { get; set; }
    }
}
