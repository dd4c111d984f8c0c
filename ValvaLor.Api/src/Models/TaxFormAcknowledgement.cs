/*
 * Viewed and acknowledged flags for one account's tax form. The form and year are plain strings
 * here.
 */
namespace ValvaLor.Api.Models
{
    public class TaxFormAcknowledgement
    {
        public long AccountId { get; set; }
        public string TaxForm { get; set; }
        public string Year { get; set; }
        public bool Acknowledged { get; set; }
        public bool Viewed { get; set; }
    }
}
