/*
 * Aggregates a person's perk data: registration state, the instant funding, interest line-up,
 * negative balance and auto-pay perks, perk transactions, earnings, a loan record and the
 * registration source string.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class PersonPerkResponse : ResponseBase
    {
        public bool IsRegistered { get; set; }
        public PerkInstantFunding InstantFunding { get; set; }
        public PerkInterestLineUp InterestLineUp { get; set; }
        public PerkNegativeBalance NegativeBalance { get; set; }
        public PerkAutoPay AutoPay { get; set; }
        public IList<PerkTransaction> Transactions { get; set; }
        public Earnings Earnings { get; set; }
        public ByodLoan ByodLoan { get; set; }
        public string RegisteredWith { get; set; }
    }
}
