/*
 * Describes a merchant by id, payee id and name, with a global flag and a list of alias names.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    public class Merchant
    {
        public string MerchantId { get; set; }

        public string PayeeId { get; set; }

        public string MerchantName { get; set; }

        public bool GlobalMerchant { get; set; }

        public IEnumerable<string> AliasList { get; set; }
    }
}
