/*
 * Pairs a device string with a wallet provider type id and a token string.
 */
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class AddWalletTokenRequest
    {
        public String Device { get; set; }

        public Int32 WalletProviderTypeId { get; set; }

        public String Token { get; set; }
    }
}
