/*
 * Carries a support case number and message text as two settable strings.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Requests
{
    public class SupportCommentRequest
    {
        public string CaseNumber { get; set; }

        public string SupportMessage { get; set; }
    }
}
