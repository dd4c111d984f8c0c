/*
 * Person details for a shared account invitation, with name and phone helpers computed on read.
 */
using System.Linq;

namespace ValvaLor.Api.Models
{
    public class SharedAccountInvitationPerson
    {
        public int? PersonId { get; set; }
        public string TrueName { get; set; }
        public string LegalFirstName { get; set; }
        public string LegalLastName { get; set; }
        public Address Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }

        /// <summary>
        /// A null part becomes empty in string concatenation, so a missing last name yields a
        /// trailing space.
        /// </summary>
        public string LegalFullName => LegalFirstName + " " + LegalLastName;
        /// <summary>
        /// Falls back to LegalFirstName when TrueName is null, empty or whitespace.
        /// </summary>
        public string PreferredName => !string.IsNullOrWhiteSpace(TrueName) ? TrueName : LegalFirstName;
        /// <summary>
        /// TakeLast returns the whole string when it is shorter than four characters. A null
        /// PhoneNumber throws ArgumentNullException.
        /// </summary>
        public string PhoneNumberLastFour => new string(PhoneNumber.TakeLast(4).ToArray());
    }
}
