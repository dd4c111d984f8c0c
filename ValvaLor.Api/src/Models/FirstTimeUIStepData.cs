/*
 * Carries one answer keyed by question id, with that question's text and category.
 */
namespace ValvaLor.Api.Models
{
    public class FirstTimeUIStepData
    {
        public int QuestionId { get; set; }
        public string Answer { get; set; }
        public string BSAQuestionCategory { get; set; }
        public string BSAQuestion { get; set; }
    }
}
