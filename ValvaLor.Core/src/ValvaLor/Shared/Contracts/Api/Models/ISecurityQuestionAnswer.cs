using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Settings;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What SecurityQuestionAnswer holds, as the screens read it.
    /// </summary>
    public interface ISecurityQuestionAnswer
    {
        int questionId { get; set; }
        string answer { get; set; }
    }
}
