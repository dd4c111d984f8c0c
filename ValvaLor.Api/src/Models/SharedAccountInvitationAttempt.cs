using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for SharedAccountInvitationAttempt
    /// </summary>
    public class SharedAccountInvitationAttempt
    {
        /// <summary>
        /// Gets or sets the last attempt send date
        /// </summary>
        public DateTime LastAttemptSentDate { get; set; }

        /// <summary>
        /// Gets or sets the primary phone number of the user
        /// </summary>
        public string PhoneNumber { get; set; }
    }
}
