/*
 * Holds a transfer list together with the response code, message, HTTP status and a free-form
 * parameter dictionary.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;
using System.Net;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Models.Transfers {
    public class GetTransferResponse : IGetTransfersResponse {
        public IEnumerable<ITransfer> Transfers { get; set; }
        /// <summary>
        /// Code is nullable and separate from StatusCode, so a response can carry an HTTP status
        /// without an application code.
        /// </summary>
        public int? Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
    }
}
