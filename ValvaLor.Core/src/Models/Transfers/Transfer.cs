/*
 * Holds one account transfer between two accounts. Every id, the amount and both dates are
 * nullable, so an unset value reads as absent rather than zero. Only the Frequency enum always has
 * a value.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transfers {
    public class Transfer : ITransfer {
        public long? AccountTransferId { get; set; }
        public long? ToAccountId { get; set; }
        public string ToAccountName { get; set; }
        public long? FromAccountId { get; set; }
        public string FromAccountName { get; set; }
        public decimal? Amount {get;set; }
        public long? TransferStatusId {get;set; }
        public long? AccountTransferTypeId { get; set; }
        public DateTime? TransferStatusDate {get;set; }
        public DateTime? NextTransferDate { get; set; }
        public Frequency Frequency { get; set; }
    }
}
