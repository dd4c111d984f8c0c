/*
 * A support message with its category given as text.
 */
namespace ValvaLor.Api.Requests
{
    public class MessageRequest
    {
        public string SupportMessage { get; set; }

        public string Category { get; set; }
    }
}
