/*
 * One logged event: capture id, page, context, event type, text and a timestamp held as a long
 * number.
 */
namespace ValvaLor.Api.Requests
{
    public class FunctionalLoggingRequest
    {
        public string CaptureId { get; set; }
        public string CurrentPage { get; set; }
        public string ContextData { get; set; }
        public string EventType { get; set; }
        public string TextContent { get; set; }
        public long Timestamp { get; set; }
    }
}
