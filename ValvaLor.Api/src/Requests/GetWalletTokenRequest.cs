/*
 * Device string and wallet provider type id for a wallet token.
 */
namespace ValvaLor.Api.Requests
{
    public class GetWalletTokenRequest
    {
        public string Device { get; set; }

        public int WalletProviderTypeId { get; set; }
    }
}
