/*
 * Returns one check's number, date and amount with its front and back images as raw bytes, plus a
 * MimeType string.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using System;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class GetCheckResponse : ResponseBase, IGetCheckResponse
    {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public decimal Amount { get; set; }

        public byte[] FrontImage { get; set; }

        public byte[] BackImage { get; set; }

        public string MimeType { get; set; }

    }
}
