/*
 * Holds a single interest amount as a decimal value.
 */
namespace ValvaLor.Api.Models
{
    public class Earnings
    {
        public decimal Interest { get; set; }
    }
}
