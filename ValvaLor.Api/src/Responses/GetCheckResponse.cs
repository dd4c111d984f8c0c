/*
 * A single check with its number, date and amount, front and back images as byte arrays, and a
 * MimeType string.
 */
using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetCheckResponse : ResponseBase, IResponseBase
    {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public decimal Amount { get; set; }

        public byte[] FrontImage { get; set; }

        public byte[] BackImage { get; set; }

        public string MimeType { get; set; }
    }
}
