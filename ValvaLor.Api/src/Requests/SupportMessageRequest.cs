/*
 * Carries support message text and its category, both as settable strings.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Requests
{
    public class SupportMessageRequest
    {
        public string SupportMessage { get; set; }

        public string Category { get; set; }
    }
}
