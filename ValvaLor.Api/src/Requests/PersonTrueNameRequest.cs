namespace ValvaLor.Api.Requests
{
    public class PersonTrueNameRequest
    {
        /// <summary>
        /// The id of the account this user is set as TrueName for.
        /// </summary>
        public long AccountID { get; set; }

        /// <summary>
        /// True name provided by this user
        /// </summary>
        public string TrueName { get; set; }

        public bool BypassBlackListedWord { get; set; }

        /// <summary>
        /// Unsure this will ever sent from FF
        /// </summary>
        public string EmbossName { get; set; }

        /// <summary>
        /// This will be false for FF.
        /// </summary>
        public bool LegalNameIncluded { get; set; }
    }
}
