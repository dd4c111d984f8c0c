/*
 * Wraps a single Notice in the shared response status members.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class NoticeResponse : ResponseBase
    {
        public Notice notice {get;set;}
    }
}
