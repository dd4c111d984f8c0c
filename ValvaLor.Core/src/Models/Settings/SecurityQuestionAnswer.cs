/*
 * Pairs a security question id, an int, with the user's answer text.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Settings
{
    public class SecurityQuestionAnswer : ISecurityQuestionAnswer
    {
        public int questionId { get; set; }
        public string answer { get; set; }
    }
}
