using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Settings;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What SecurityQuestionDetail holds, as the screens read it.
    /// </summary>
    public interface ISecurityQuestionDetail
    {
        long securityQuestionId { get; set; }
        string interpolationText { get; set; }
    }
}
