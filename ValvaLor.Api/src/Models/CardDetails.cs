/*
 * Account number and name attached to a card, both as text.
 */
namespace ValvaLor.Api.Models
{
    public class CardDetails
    {
        public string AccountNumber { get; set; }

        public string AccountName { get; set; }
    }
}
