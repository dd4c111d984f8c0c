/*
 * Groups accounts as deposit, credit or external, each with a Description attribute that gives its
 * heading text.
 */
using System.ComponentModel;

namespace ValvaLor.Core.Models
{
    public enum AccountGroupType
    {
        [Description("DEPOSIT ACCOUNTS")]
        DepositAccounts,
        [Description("CREDIT ACCOUNTS")]
        CreditAccounts,
        [Description("External Accounts")]
        ExternalAccounts
    }
}
