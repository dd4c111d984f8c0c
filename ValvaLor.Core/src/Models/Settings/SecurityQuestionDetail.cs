/*
 * Holds a security question's id, a long, together with its interpolation text.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Settings
{
    public class SecurityQuestionDetail : ISecurityQuestionDetail
    {
        public long securityQuestionId { get; set; }
        public string interpolationText { get; set; }
    }
}
