/*
 * Direct deposit PDF content returned as a raw byte array.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class DirectDepositPrintPdfResponse : ResponseBase, IResponseBase
    {
        public byte[] Data { get; set; }
    }
}
