/*
 * Input collected for a check deposit: base64 images of both sides, the amount and the destination
 * account details.
 */
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models
{
    public class DepositCheckSettings : IDepositCheckSettings
    {
        public string Base64ImageFront { get; set; }
        public string Base64ImageBack { get; set; }
        public decimal Amount { get; set; }
        public long DestinationAccountNumber { get; set; }
        public string DestinationAccountName { get; set; }
        public decimal DestinationAccountBalance { get; set; }
        /// <summary>
        /// Computed on every read; for example, Amount 150 and balance 1000 give 1150.
        /// </summary>
        public decimal AccountBalancePlusDeposit  => Amount + DestinationAccountBalance;
        public int RDCAccountIndex { get; set; }
    }
}
