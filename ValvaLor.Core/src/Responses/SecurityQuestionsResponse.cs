/*
 * Response carrying security question details in addition to the code, message, status and
 * parameters inherited from ResponseBase.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class SecurityQuestionsResponse : ResponseBase, ISecurityQuestionsResponse
    {
        public IEnumerable<ISecurityQuestionDetail> Questions { get; set; }
    }
}
