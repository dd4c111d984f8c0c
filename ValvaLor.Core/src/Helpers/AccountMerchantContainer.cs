/*
 * Pairs an Account with a Merchant in one settable object.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Helpers
{
    public class AccountMerchantContainer
    {
        public Account Account { get; set; }
        public Merchant Merchant { get; set; }
    }
}
