namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Class holds the Security Question Answer.
    /// </summary>
    public class SecurityQuestionAnswer
    {
        /// <summary>
        /// Gets or sets the security question id.
        /// </summary>
        public int questionId { get; set; }

        /// <summary>
        /// Gets or sets the answer.
        /// </summary>
        public string answer { get; set; }
    }
}
