/*
 * Summary of one deposit with its check images: transaction and person ids, number, date and
 * amount, plus front and back images as raw byte arrays.
 */
using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    /// <summary>
    /// DepositSummaryImagesResponse
    /// </summary>
    public class DepositSummaryImagesResponse : ResponseBase, IResponseBase
    {
        public long TransactionId { get; set; }

        public long PersonId { get; set; }

        public string Number { get; set; }

        public DateTime Date { get; set; }

        public decimal Amount { get; set; }

        public byte[] FrontImage { get; set; }

        public byte[] BackImage { get; set; }
    }
}
