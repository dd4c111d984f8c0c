/*
 * Account index number, description and tag, each held as a string.
 */
namespace ValvaLor.Api.Models
{
    public class AccountKey
    {
        public string AccountIndexNumber { get; set; }
        public string Description { get; set; }
        public string Tag { get; set; }
    }
}
