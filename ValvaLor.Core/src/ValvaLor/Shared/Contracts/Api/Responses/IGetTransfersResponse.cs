/*
 * Declares the transfer list response the screens read: the transfers plus code, message, HTTP
 * status and a dictionary of extra parameters.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System.Collections.Generic;
using System.Net;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models.Transfers;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What GetTransferResponse holds, as the screens read it.
    /// </summary>
    public interface IGetTransfersResponse
    {
        IEnumerable<ITransfer> Transfers { get; set; }
        /// <summary>
        /// Nullable, so a response may carry no code beside its HTTP status.
        /// </summary>
        int? Code { get; set; }
        string Message { get; set; }
        HttpStatusCode StatusCode { get; set; }
        Dictionary<string, object> Params { get; set; }
    }
}
