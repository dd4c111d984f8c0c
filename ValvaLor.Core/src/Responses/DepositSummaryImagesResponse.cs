using ValvaLor.Shared.Contracts.Api.Responses;
using System;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class DepositSummaryImagesResponse : ResponseBase, IDepositSummaryImagesResponse
    {
        /// <summary>
        /// ID of the Deposit being returned
        /// </summary>
        public long TransactionId { get; set; }

        /// <summary>
        /// Person id of the account the deposit is associated with
        /// </summary>
        public long PersonId { get; set; }

        /// <summary>
        /// Check number of the check
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Date of the deposited check
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Amount of the deposited check
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Bytes in .png format for the front check image
        /// </summary>
        public byte[] FrontImage { get; set; }

        /// <summary>
        /// Bytes in .png format for the back check image
        /// </summary>
        public byte[] BackImage { get; set; }

    }
}
