/*
 * Returns internal and external transfers as two separate Transfer sequences, alongside the shared
 * status members.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class GetTransfersResponse : ResponseBase
    {
        public IEnumerable<Transfer> InternalTransfers { get; set; }
        public IEnumerable<Transfer> ExternalTransfers { get; set; }
    }
}
