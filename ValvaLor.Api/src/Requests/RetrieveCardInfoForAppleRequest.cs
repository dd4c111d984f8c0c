/*
 * Card id plus nonce, nonce signature and certificate list sent for card info retrieval.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Requests
{
    public class RetrieveCardInfoForAppleRequest
    {
        public string Nonce { get; set; }

        public string NonceSignature { get; set; }

        public List<string> CertList { get; set; }

        public long CardId { get; set; }
    }
}
