/*
 * Returns a person id, an acknowledgement flag, the remaining daily and monthly amounts, the
 * remaining pending count and a daily limit.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class PersonProfileResponse : ResponseBase
    {
        public long PersonId { get; set; }
        public bool Acknowledgement { get; set; }
        public decimal DailyAmountRemaining { get; set; }
        public decimal MonthlyAmountRemaining { get; set; }
        public int PendingsRemaining { get; set; }
        public decimal DailyLimit { get; set; }
    }
}
