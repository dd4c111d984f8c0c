using ValvaLor.Api.Models;
using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What FirstTimeUIStepData holds, as the screens read it.
    /// </summary>
    public interface IFirstTimeUIStepData
    {
        int QuestionId { get; set; }
        string Answer { get; set; }
        string BSAQuestionCategory { get; set; }
        string BSAQuestion { get; set; }
    }
}
