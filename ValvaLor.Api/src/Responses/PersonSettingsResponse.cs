/*
 * Contact settings for a person, in which each email, phone and address has a current value and a
 * pending counterpart; pending email and phone changes also carry their own string ids.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class PersonSettingsResponse : ResponseBase
    {
        public string PrimaryEmail { get; set; }
        /// <summary>
        /// Each Pending field pairs with the current field of the same name, so PendingPrimaryEmail
        /// pairs with PrimaryEmail and with PendingPrimaryEmailId.
        /// </summary>
        public string PendingPrimaryEmail { get; set; }
        public string PendingPrimaryEmailId { get; set; }
        public string AlternateEmail { get; set; }
        public string PendingAlternateEmail { get; set; }
        public string PendingAlternateEmailId { get; set; }
        public string PrimaryPhone { get; set; }
        public string PendingPrimaryPhone { get; set; }
        public string PendingPrimaryPhoneId { get; set; }
        public string AlternatePhone { get; set; }
        public string PendingAlternatePhone { get; set; }
        public string PendingAlternatePhoneId { get; set; }
        public Address PhysicalAddress { get; set; }
        public PendingPhysicalAddress PendingPhysicalAddress { get; set; }
        public Address MailingAddress { get; set; }
        public PendingMailingAddress PendingMailingAddress { get; set; }
    }
}
