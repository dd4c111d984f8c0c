/*
 * Groups an account's setting categories with its ids, name and the ReceiveNotificationComms flag.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    public class CCEAccount
    {
        public IEnumerable<CCEUseCaseCategory> SettingsCategories { get; set; }
        public long PersonAccountId { get; set; }
        public bool ReceiveNotificationComms { get; set; }
        public string AccountName { get; set; }
        public long AccountId { get; set; }
    }
}
