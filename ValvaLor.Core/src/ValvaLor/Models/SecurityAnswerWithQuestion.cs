/*
 * Holds a security question, its id, the given answer and whether the question is selected.
 */
namespace ValvaLor.Models
{
	public class SecurityAnswerWithQuestion
    {
        public string Answer { get; set; }
        public string Question { get; set; }
        public int QuestionId { get; set; }
        public bool IsQuestionSelected { get; set; }
    }
}
