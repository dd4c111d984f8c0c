/*
 * Links an owning person id to the name shown for them.
 */
namespace ValvaLor.Api.Models
{
    public class AccountOwner
    {
        public int PersonId { get; set; }

        public string DisplayName { get; set; }
    }
}
