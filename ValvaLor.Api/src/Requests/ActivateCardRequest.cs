/*
 * Carries the CVV and PIN, as strings, sent when activating a card.
 */
namespace ValvaLor.Api.Requests
{
    public class ActivateCardRequest
    {
        public string Cvv { get; set; }
        public string Pin { get; set; }
    }
}
