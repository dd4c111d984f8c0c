using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Support;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What CommentRequest holds, as the screens read it.
    /// </summary>
    public interface ICommentRequest
    {
        string CaseNumber { get; set; }
        string SupportMessage { get; set; }
    }
}
