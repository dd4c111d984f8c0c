using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Class holds the Security Question.
    /// </summary>
    public class SecurityQuestion
    {
        /// <summary>
        /// Gets or sets the SecurityQuestionId in secret question bank
        /// </summary>
        public long securityQuestionId { get; set; }

        /// <summary>
        /// Gets or sets the Interpolated (dynamic) text, if present
        /// </summary>
        /// <value>
        /// Multiple choice answer string containing C,D,E
        /// </value>
        public string interpolationText { get; set; }
    }
}
