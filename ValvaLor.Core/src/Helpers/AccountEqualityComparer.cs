/*
 * Treats two Account objects as equal when their Id values match, and hashes by Id, giving 0 when
 * the boxed Id is null.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Helpers
{
    public class AccountEqualityComparer : EqualityComparer<Account>
    {
        public override bool Equals(Account x, Account y) => x.Id == y.Id;

        public override int GetHashCode(Account obj) => ((object)obj.Id)?.GetHashCode() ?? 0;
    }
}
