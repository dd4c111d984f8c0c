/*
 * Holds one first-time question's id and answer, along with its BSA question category and question
 * text.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models {
    public class FirstTimeUIStepData : IFirstTimeUIStepData {
        public int QuestionId { get; set; }
        public string Answer { get; set; }
        public string BSAQuestionCategory { get; set; }
        public string BSAQuestion { get; set; }
    }
}
