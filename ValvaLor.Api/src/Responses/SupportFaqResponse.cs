/*
 * A list of Faq items plus the shared response status members.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class SupportFaqResponse: ResponseBase<Faq>
    {
    }
}
