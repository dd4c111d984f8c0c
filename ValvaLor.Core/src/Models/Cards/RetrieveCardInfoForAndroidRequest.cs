/*
 * A request for one card's info that carries only its numeric CardId.
 */
namespace ValvaLor.Core.Models.Cards
{
    using ValvaLor.Shared.Contracts.Api.Requests;

    public class RetrieveCardInfoForAndroidRequest : IRetrieveCardInfoForAndroidRequest
    {
        public long CardId { get; set; }
    }
}
