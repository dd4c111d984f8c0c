namespace ValvaLor.Api.Responses
{
    /// <summary>
    /// PersonId and VIP are nullable so that absent values stay distinguishable from 0 or false.
    /// </summary>
    public class PersonResponse : ResponseBase
    {
        public int? PersonId { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string NickName { get; set; }

        public string PrimaryPhone { get; set; }

        public string AlternatePhone { get; set; }

        public string PrimaryEmail { get; set; }

        public string AlternateEmail { get; set; }

        public bool? VIP { get; set; }

        public bool IsTrusted { get; set; }

        public string TrueName { get; set; }

        public string EmbossName { get; set; }

        public bool LegalNameIncluded { get; set; }

        /// <summary>
        /// The space that follows the middle name, if there is one
        /// </summary>
        private string MiddleNameGap => string.IsNullOrEmpty(MiddleName) ? "" : " ";

        /// <summary>
        /// Combined First, Middle and Last name with proper spacing.
        /// </summary>
        public string DisplayName => FirstName + " " + MiddleName + MiddleNameGap + LastName;
    }
}
