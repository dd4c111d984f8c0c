/*
 * One question with its id, category and the response given, all settable.
 */
namespace ValvaLor.Api.Models
{
    public class BSAQuestion
    {
        public int BSAQuestionId { get; set; }

        public string BSACategory { get; set; }

        public string BSAResponse { get; set; }

        public string BSAquestion { get; set; }
    }
}
