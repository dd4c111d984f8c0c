/*
 * An answer to the login question with this id.
 */
namespace ValvaLor.Api.Requests
{
    public class ValidateLoginAnswerRequest
    {
        public int QuestionId { get; set; }

        public string Answer { get; set; }
    }
}
