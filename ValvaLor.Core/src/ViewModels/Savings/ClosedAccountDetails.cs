/*
 * Holds an API account together with the date it becomes unavailable.
 */
using System;

namespace ValvaLor.Core.ViewModels.Savings
{
    public class ClosedAccountDetails
    {
        public ValvaLor.Api.Models.Account Account { get; set; }
        public DateTime AccountUnavailabilityDate { get; set; }
    }
}
