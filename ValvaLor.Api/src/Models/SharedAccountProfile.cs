/*
 * For one account type, gives a limit and flags for reaching the maximum and for a pending
 * invitation.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class SharedAccountProfile
    {
        public AccountType SharedAccountInvitationAccountType { get; set; }
        public int AccountTypeLimit { get; set; }
        public bool HasMaxAccounts { get; set; }
        public bool HasPendingInvitation { get; set; }
    }
}
