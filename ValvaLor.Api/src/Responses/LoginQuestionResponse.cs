/*
 * Returns a login question, its id (null when absent), and a flag marking a card-activated user.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class LoginQuestionResponse : ResponseBase
    {
        public int? QuestionId { get; set; }
        public string Question { get; set; }
        public bool IsCardActivatedUser { get; set; }
    }
}
