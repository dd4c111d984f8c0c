/*
 * Carries the wallet token string to delete.
 */
namespace ValvaLor.Api.Requests
{
    public class DeleteWalletTokenRequest
    {
        public string token { get; set; }
    }
}
