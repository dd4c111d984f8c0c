/*
 * Outcome of submitting a deposit, built on RdcResponseBase: message, receipt number, timestamp,
 * account holder number and a Risks string array.
 */
using System;

namespace ValvaLor.Api.Responses
{
    public class DoDepositTransactionResponse : RdcResponseBase, IResponseBase
    {
        public string TransactionMessage { get; set; }
        public string TransactionReceiptNumber { get; set; }
        /// <summary>
        /// Nullable, so a missing timestamp stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? TransactionDateTime { get; set; }
        public string AccountHolderNumber { get; set; }        
        public string[] Risks { get; set; }
    }
}
