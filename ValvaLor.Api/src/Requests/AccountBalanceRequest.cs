/*
 * Balance query parameters that Refit sends under lowercase aliases; the interval defaults to
 * "Weekly".
 */
using Refit;
using System;

namespace ValvaLor.Api.Requests
{
    public class AccountBalanceRequest
    {
        [AliasAs("accountId")]
        public long AccountId { get; set; }
        [AliasAs("interval")]
        public String Interval { get; set; } = "Weekly";
    }
}
