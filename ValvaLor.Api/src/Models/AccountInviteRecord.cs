using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class AccountInviteRecord
    {
        /// <summary>
        /// Sender that initiated the state, can be used to determine identity
        /// </summary>
        public long PersonId { get; set; }

        public DateTime Date { get; set; }

        public SharedAccountInvitationStatus Status { get; set; }
    }
}
