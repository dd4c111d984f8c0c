/*
 * A list of SecurityQuestion items plus the shared response status members.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class SecurityQuestionsResponse : ResponseBase<SecurityQuestion>
    {
    }
}
