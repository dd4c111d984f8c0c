/*
 * A decimal amount paired with its currency code text.
 */
namespace ValvaLor.Api.Models
{
    public class Currency
    {
        public decimal Amount { get; set; }

        public string CurrencyCode { get; set; }
    }
}
