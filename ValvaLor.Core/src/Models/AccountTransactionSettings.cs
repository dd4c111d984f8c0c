/*
 * Carries the settings of one transfer between a source and a destination account. These cover
 * names, ids, numbers, types, balances, optional ODFI transfer limits and shared flags for each
 * side, plus amount, schedule, note, memo and details. They are exposed through
 * IAccountTransactionSettings.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Shared.Contracts.Data;
using System;

namespace ValvaLor.Core.Models
{
    public class AccountTransactionSettings : IAccountTransactionSettings
    {
        public string Name { get; set; }
        public string NameDetail { get; set; }
        public string TransactionType { get; set; }
        /// <summary>
        /// Both account names default to the literal "Choose", while the ids default to zero.
        /// </summary>
        public string SourceAccountName { get; set; } = "Choose";
        public long SourceAccountId { get; set; }
        public string SourceAccountNumber { get; set; }
        public AccountType SourceAccountType { get; set; }
        /// <summary>
        /// The ODFI limits are nullable, unlike the balances, which default to zero.
        /// </summary>
        public decimal? SourceOdfiTransferInLimit { get; set; }
        public decimal? SourceOdfiTransferOutLimit { get; set; }
        public string DestinationAccountName { get; set; } = "Choose";
        public long DestinationAccountId { get; set; }
        public AccountType DestinationAccountType { get; set; }
        public string DestinationAccountNumber { get; set; }
        public decimal? DestinationOdfiTransferInLimit { get; set; }
        public decimal? DestinationOdfiTransferOutLimit { get; set; }
        public string Note { get; set; }
        public string MoreDetails { get; set; }
        public decimal Amount { get; set; }
        public decimal SourceAccountBalance { get; set; }
        public decimal DestinationAccountBalance { get; set; }        
        public DateTime ScheduleDate { get; set; }
        /// <summary>
        /// Defaults to Frequency.None; ScheduleDate defaults to DateTime.MinValue.
        /// </summary>
        public Frequency ScheduleFrequency { get; set; } = Frequency.None;
        public string Memo { get; set; }
        public bool IsSourceAccountShared { get; set; }
        public bool IsDestinationAccountShared { get; set; }
    }
}
