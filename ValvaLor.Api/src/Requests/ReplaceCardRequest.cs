/*
 * Names the card to replace by its id.
 */
namespace ValvaLor.Api.Requests
{
    public class ReplaceCardRequest
    {
        public long CardId { get; set; }
    }
}
