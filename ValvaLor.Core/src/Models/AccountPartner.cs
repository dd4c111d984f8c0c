/*
 * Plain data for an account partner: address, contact details, id, and the dates of e-sign consent
 * and account disclosure agreement.
 */
using System;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class AccountPartner
    {
        public Address Address { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Joined with one space; a null part leaves a stray leading or trailing space.
        /// </summary>
        public string Name => FirstName + " " + LastName;
        public string Phone { get; set; }
        public long Id { get; set; }
        public DateTime ESignConsentAgreeDate { get; set; }
        public DateTime AccountDisclosureAgreeDate { get; set; }

    }
}
