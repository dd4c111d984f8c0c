/*
 * Carries security question answers as step data, plus a flag marking a first-time confirmation.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    public class ConfirmSecurityAnswersModel
    {
        public IEnumerable<FirstTimeUIStepData> SecurityQuestionAnswers
        {
            get; set;
        }

        public bool FirstTime
        {
            get;
            set;
        }
    }
}
