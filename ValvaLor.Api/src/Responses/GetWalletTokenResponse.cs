/*
 * Returns a wallet token string and its numeric wallet token status id.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetWalletTokenResponse : ResponseBase
    {
        public string Token { get; set; }

        public int WalletTokenStatusId { get; set; }
    }
}
