/*
 * Reset check result: a validity flag, a name and the person's security question records, each
 * with its answer text and an active start and end date range.
 */
using System;
using System.Collections.Generic;

namespace ValvaLor.Api.Responses
{
    public class PersonSecurityQuestionResetResponse : ResponseBase
    {
        public bool IsValid { get; set; }
        public string Name { get; set; }
        public List<PersonSecurityQuestion> SecurityQuestions { get; set; }
    }

    public class PersonSecurityQuestion
    {
        public int PersonSecurityQuestionId { get; set; }
        public int PersonId { get; set; }
        public int SecurityQuestionId { get; set; }
        public string AnswerText { get; set; }
        public DateTime ActiveStart { get; set; }
        public DateTime ActiveEnd { get; set; }
    }
}
