/*
 * A transfer between two accounts, where most values are nullable so partial records can be
 * carried. Frequency and FromAccountGroupId are not nullable and take their defaults when absent.
 */
using ValvaLor.Api.Enums;
using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    public class Transfer
    {
        public long? AccountTransferId { get; set; }
        public long? ToAccountId { get; set; }
        public string ToAccountName { get; set; }
        public long? FromAccountId { get; set; }
        public string FromAccountName { get; set; }
        public decimal? Amount { get; set; }
        public long? TransferStatusId { get; set; }
        public long? AccountTransferTypeId { get; set; }
        public DateTime? FundsAvailableDate { get; set; }
        public DateTime? TransferStatusDate { get; set; }
        public DateTime? NextTransferDate { get; set; }
        public Frequency Frequency { get; set; }
        public int FromAccountGroupId { get; set; }

        /// <summary>
        /// JsonIgnore keeps this flag out of JSON both ways, so it must be set in code after
        /// deserialization.
        /// </summary>
        [JsonIgnore]
        public bool IsInternal { get; set; }
    }
}
