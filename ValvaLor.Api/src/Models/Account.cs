/*
 * Holds one account's data as plain settable properties: identifiers, routing and account numbers,
 * balances, pending amounts, transfer limits, status flags, and lists of notifications and owners.
 * No logic ties the fields together, so nothing here keeps the balances consistent or checks that
 * any value is in range.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class Account
    {
        public long Id { get; set; }
        
        public int PersonId { get; set; }


        public long PersonAccountId { get; set; }

        public string RoutingNumber { get; set; }

        public string AccountNumber { get; set; }

        public int AccountGroupLimit { get; set; }

        public int Group { get; set; }

        /// <summary>
        /// SplitAmount is text rather than a number, so any parsing into an amount happens outside
        /// this class.
        /// </summary>
        public string SplitAmount { get; set; }

        public string InterestDetails { get; set; }

        public decimal InterestRate { get; set; }

        public decimal CurrentBalance { get; set; }

        public decimal AvailableBalance { get; set; }

        public DateTime BalanceEffectiveDate { get; set; }

        public int DisplayOrder { get; set; }

        public AccountStatus Status { get; set; }

        public AccountType Type { get; set; }

        public string Name { get; set; }

        public bool Locked { get; set; }

        public DateTime AccountCreateDate { get; set; }

        public decimal PendingCredits { get; set; }

        public decimal PendingDebits { get; set; }

        public decimal PendingHolds { get; set; }

        public bool Blocked { get; set; }

        public decimal OdfiTransferInLimit { get; set; }

        public decimal OdfiTransferOutLimit { get; set; }

        public bool IsRestricted { get; set; }

        /// <summary>
        /// This list, like AccountOwners, starts null unless a caller assigns it.
        /// </summary>
        public List<AccountNotification> AccountNotifications { get; set; }

        public bool IsShared { get; set; }

        public List<AccountOwner> AccountOwners { get; set; }
    }
}
