/*
 * Pairs an Account with a Pages value in one settable object.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Helpers
{
    public class AccountContainer
    {
        public Account Account { get; set; }
        public Pages Page { get; set; }
    }
}
