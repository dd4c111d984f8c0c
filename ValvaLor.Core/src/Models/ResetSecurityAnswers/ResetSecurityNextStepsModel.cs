/*
 * Bundles the reset type, a name and the security-question reset request into one object passed
 * between steps.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Core.ResetSecurityAnswers;

namespace ValvaLor.Core.Models.ResetSecurityAnswers
{
    public class ResetSecurityNextStepsModel
    {
        public ResetAnswersType ResetType { get; set; }
        public string Name { get; set; }
        public PersonSecurityQuestionResetRequest PersonSecurityQuestionResetRequest { get; set; }
    }
}
