/*
 * Carries one shared-account invitation: sender and recipient, nickname and phone, type and
 * status, create and update dates, and a sequence of records of its state changes. It is a plain
 * data holder with no checks between the fields.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class AccountInviteItem
    {
        public long InvitationId { get; set; }

        public SharedAccountInvitationPerson Sender { get; set; }

        public SharedAccountInvitationPerson Recipient { get; set; }

        public string Nickname { get; set; }

        public string PhoneNumber { get; set; }

        public SharedAccountInvitationType InvitationType { get; set; }

        public SharedAccountInvitationStatus InvitationStatus { get; set; }

        public DateTime CreateDate { get; set; }

        public int? DisplayThresholdDays { get; set; }

        public DateTime UpdateDate { get; set; }

        public AccountType SharedAccountInvitationAccountType { get; set; }

        /// <summary>
        /// Nullable, so an invitation can exist without an account id.
        /// </summary>
        public long? AccountId { get; set; }

        public IEnumerable<AccountInviteRecord> Records { get; set; }

        /// <summary>
        /// Temporary field until tie to Account
        /// </summary>
        public int LastUpdatedByPersonId { get; set; }
    }
}
