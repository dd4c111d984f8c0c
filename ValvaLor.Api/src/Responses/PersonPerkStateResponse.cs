/*
 * Snapshot of a person's perk period: its start and end dates, the days remaining, the registered
 * and active msisdn, the user state and the perk list.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class PersonPerkStateResponse : ResponseBase
    {
        public int PersonId { get; set; }
        public DateTime CurrentPeriodStartDate { get; set; }
        public DateTime CurrentPeriodEndDate { get; set; }
        public string RegisteredMsisdn { get; set; }
        public Enums.PerkUserState UserState { get; set; }
        /// <summary>
        /// Maps string keys to short state values, one entry per account.
        /// </summary>
        public IDictionary<string, short> AccountState { get; set; }
        public List<Perk> Perks { get; set; }
        public string CurrentActiveMsisdn { get; set; }
        public int DaysRemainingInPerkPeriod { get; set; }
    }
}
