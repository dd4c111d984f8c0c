/*
 * Options for a shared-account invite: whether to convert an existing account, its id, and the
 * shared account type.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Models.Money
{
    public class SharedAccountInviteSettings
    {
        public bool IsConvertingExistingAccount { get; set; }
        
        public long? AccountIdToConvert { get; set; }

        public AccountType SharedAccountType { get; set; }
    }
}
