/*
 * Holds what an account-picking step needs: display texts, the allowed account types, a
 * verified-only flag and any account chosen earlier.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Models.Money
{
    public class AccountSelectionModel
    {
        public string Title { get; set; }
        public string HeroText { get; set; }
        public string HeroHighlight { get; set; }
        public string Heading { get; set; }
        public long? PreviouslySelectedAccountId { get; set; }
        public AccountType[] AccountTypeFilter { get; set; }
        public bool VerifiedOnly { get; set; }
    }
}
