/*
 * Pairs an Account with a Payee in one settable object.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Helpers
{
    public class AccountPayeeContainer
    {
        public Account Account { get; set; }
        public Payee Payee { get; set; }
    }
}
