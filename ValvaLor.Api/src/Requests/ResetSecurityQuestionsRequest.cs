/*
 * An answer to the security question with this id.
 */
namespace ValvaLor.Api.Requests
{
    public class ResetSecurityQuestionsRequest
    {
        public int SecurityQuestionId { get; set; }

        public string Answer { get; set; }
    }
}
