using System.Linq;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Helpers
{
    public static class AccountExtensions
    {
        /// <summary>
        /// External and LinkedClient accounts both count as external.
        /// </summary>
        public static bool IsExternal(this Account account) => IsExternal(account.Type);
        public static bool IsExternal(this AccountType accountType)
        {
            return accountType == AccountType.External || accountType == AccountType.LinkedClient;
        }

        /// <summary>
        /// Determines if an AccountsResponse contains any account
        /// </summary>
        /// <param name="accounts"></param>
        /// <returns></returns>
        public static bool HasAccount(this AccountsResponse accounts)
            => (accounts?.CheckingAccounts?.Count() > 0) ||
            (accounts?.SavingsAccounts?.Count() > 0);

        /// <summary>
        /// Determines if a given account type is represented in the user's account collection
        /// </summary>
        /// <param name="response"></param>
        /// <param name="accountType"></param>
        /// <returns></returns>
        public static bool HasAccount(this AccountsResponse response, AccountType accountType)
            => (response?.CheckingAccounts ?? Enumerable.Empty<Account>()).Concat(response?.SavingsAccounts ?? Enumerable.Empty<Account>()).Any(x =>
                x.Type == accountType);
    }
}
