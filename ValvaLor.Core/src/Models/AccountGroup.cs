/*
 * A list of account items that also carries the group's type.
 */
using ValvaLor.Core.Framework;
using ValvaLor.Core.Models.Transactions;
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Models
{
    public class AccountGroup : List<AccountGroupItem>
    {
        public AccountGroupType Type { get; set; }
    }
}
