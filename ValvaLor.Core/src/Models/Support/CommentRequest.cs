/*
 * Posts a support message against an existing case, named by its case number.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models.Support {
    public class CommentRequest : ICommentRequest {
        public string CaseNumber { get; set; }
        public string SupportMessage { get; set; }
    }
}
